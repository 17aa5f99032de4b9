/*
 * Calls the return endpoints on the HttpClient named "MobileApi" through the base class's GetAsync
 * and PostAsync. It fetches claim issue reasons, and approves or rejects a batch of returns by id.
 * Interpolation puts the platform type into each path through the enum's ToString, which gives its
 * member name.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Core.Enums;
using LannoZo.Mobile.Helpers;
using LannoZo.Mobile.Services.Abstracts;

namespace LannoZo.Mobile.Services.Concrete;

public class ReturnService : BaseApiService, IReturnService
{
    public ReturnService(IHttpClientFactory client) : base(client.CreateClient("MobileApi"))
    {
    }

    public async Task<Response<List<SelectList>>> GetClaimsIssueReasonAsync(PlatformType platformType, CancellationToken cancellationToken = default)
        => await GetAsync<List<SelectList>>($"Returns/ClaimsIssueReasons/{platformType}", cancellationToken);

    public async Task<Response> ApproveAsync(PlatformType platformType, List<Guid> listOfId, CancellationToken cancellationToken = default)
        => await PostAsync($"Returns/{platformType}/Approve", listOfId, cancellationToken);

    /// <summary>
    /// Sends the ids, reason id, note and images together as one anonymous object in the body.
    /// </summary>
    public async Task<Response> RejectAsync(PlatformType platformType, List<Guid> listOfId, string reasonId, string note, List<string> images, CancellationToken cancellationToken = default)
        => await PostAsync($"Returns/{platformType}/Reject", new { Ids = listOfId, ReasonId = reasonId, Note = note, Images = images }, cancellationToken);
}
