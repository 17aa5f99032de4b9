// Stand-in for the MobileApi server's routes; every route needs a bearer token.
namespace LannoZo.Api;

public static class MobileApi
{
    public static void MapMobileApi(this RouteGroupBuilder api, Store store)
    {
        api.MapWarehouse(store);
        api.MapReturns(store);
        api.MapReports(store);
    }
}
