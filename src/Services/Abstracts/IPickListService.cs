/*
 * Lists the pick lists and marks one, identified by its Guid, as picked. Marking returns only a
 * plain Response with no payload.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Models.PickLists;
using System.Net.Http;
using System.Net.Http.Json;

namespace LannoZo.Mobile.Services.Abstracts;

public interface IPickListService
{
    Task<Response<List<PickListDto>>> GetPickListAsync(CancellationToken cancellationToken = default);

    Task<Response> PickedAsync(Guid id, CancellationToken cancellationToken = default);
}
