/*
 * Lists pick lists and marks one as picked through the "MobileApi" client, using the inherited GET
 * and PUT helpers.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Helpers;
using LannoZo.Mobile.Models.PickLists;
using LannoZo.Mobile.Models.Products;
using LannoZo.Mobile.Services.Abstracts;

namespace LannoZo.Mobile.Services.Concrete;

public class PickListService : BaseApiService, IPickListService
{
    public PickListService(IHttpClientFactory client) : base(client.CreateClient("MobileApi"))
    {
    }

    public async Task<Response<List<PickListDto>>> GetPickListAsync(CancellationToken cancellationToken = default)
        => await GetAsync<List<PickListDto>>("PickLists", cancellationToken);

    /// <summary>
    /// The id is sent both as the route segment and as the request body of the PUT.
    /// </summary>
    public async Task<Response> PickedAsync(Guid id, CancellationToken cancellationToken = default)
        => await PutAsync($"PickLists/{id}/Picked", id, cancellationToken);
}
