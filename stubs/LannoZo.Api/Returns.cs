// Stand-in for the MobileApi's claim and return routes: open claims by tracking number, the reject
// reasons of each platform, and approving or rejecting claim items.
namespace LannoZo.Api;

public static class Returns
{
    /// <summary>
    /// The app's PlatformType values in order, from 1.
    /// </summary>
    public static readonly string[] Platforms = ["Trendyol", "Hepsiburada", "Pazarama", "N11", "Flo", "CicekSepeti", "PttAvm", "Boyner", "Idefix", "Shopify"];

    public static int PlatformNumber(string name) => Array.IndexOf(Platforms, name) + 1;

    /// <summary>
    /// A platform in a path, by name or by number.
    /// </summary>
    public static string PlatformName(string value) => int.TryParse(value, out var n) && n >= 1 && n <= Platforms.Length ? Platforms[n - 1] : value;

    public record RejectRequest(List<Guid>? Ids, string? ReasonId, string? Note, List<string>? Images);

    public record Rejection(string Platform, List<Guid> Ids, string ReasonId, string? Note, int ImageCount);

    public static void MapReturns(this RouteGroupBuilder api, Store store)
    {
        api.MapGet("Claims", (string? trackingNumber, HttpRequest request) =>
        {
            lock (store.Gate)
            {
                var claim = store.Data.Claims.FirstOrDefault(x => x.TrackingNumber == trackingNumber && x.Items.Any(i => !store.HandledClaimItems.Contains(i.Id)));
                if (claim is null)
                    return ApiServer.Error("Bu takip numarasına ait açık iade bulunamadı.", StatusCodes.Status404NotFound);
                return Results.Ok(new
                {
                    claim.OrderNumber,
                    claim.Shop,
                    platformType = PlatformNumber(claim.Platform),
                    claim.OrderType,
                    claimDate = DateTime.Now.AddDays(-claim.DaysAgo),
                    claim.Type,
                    claim.CustomerName,
                    returnStatus = claim.Status,
                    items = claim.Items.Where(i => !store.HandledClaimItems.Contains(i.Id)).Select(i =>
                    {
                        var product = store.Data.ProductOf(i.Barcode)!;
                        var item = product.Items.First(x => x.Barcode == i.Barcode);
                        return new
                        {
                            i.Id,
                            customerReason = new { description = i.Reason },
                            productId = product.Id,
                            i.Barcode,
                            item.Sku,
                            productName = product.Name,
                            variant = string.Join(" / ", item.Variants.Select(v => v.Value)),
                            image = item.Images.OrderBy(x => x.Sort).Select(x => Images.Address(request, x.Url, "0/200/")).FirstOrDefault() ?? "",
                            i.Quantity
                        };
                    })
                });
            }
        });

        api.MapGet("Returns/ClaimsIssueReasons/{platform}", (string platform)
            => store.Data.ClaimIssueReasons.GetValueOrDefault(PlatformName(platform)) ?? []);

        api.MapPost("Returns/{platform}/Approve", (string platform, List<Guid> ids) =>
        {
            lock (store.Gate)
            {
                if (OpenItems(store, PlatformName(platform), ids) is { } refusal)
                    return refusal;
                store.HandledClaimItems.UnionWith(ids);
            }
            return Results.Ok();
        });

        api.MapPost("Returns/{platform}/Reject", (string platform, RejectRequest request) =>
        {
            var name = PlatformName(platform);
            var ids = request.Ids ?? [];
            lock (store.Gate)
            {
                if (OpenItems(store, name, ids) is { } refusal)
                    return refusal;
                if (!(store.Data.ClaimIssueReasons.GetValueOrDefault(name) ?? []).Any(x => x.Id == request.ReasonId))
                    return ApiServer.Error("Red nedeni bu pazaryeri için geçerli değil.");
                store.HandledClaimItems.UnionWith(ids);
                store.Rejections.Add(new Rejection(name, ids, request.ReasonId!, request.Note, request.Images?.Count ?? 0));
            }
            return Results.Ok();
        });
    }

    /// <summary>
    /// Refuses an empty list and any id that is not an open item of a claim of that platform.
    /// </summary>
    private static IResult? OpenItems(Store store, string platform, List<Guid> ids)
    {
        var open = store.Data.Claims.Where(x => x.Platform == platform).SelectMany(x => x.Items).Select(x => x.Id)
            .Where(x => !store.HandledClaimItems.Contains(x)).ToHashSet();
        return ids.Count == 0 || !ids.All(open.Contains) ? ApiServer.Error("Seçilen ürünler bu pazaryerinin açık iadeleri arasında değil.") : null;
    }
}
