/*
 * Fetches claim data for a tracking number through the "MobileApi" client and returns the base
 * service's response wrapper as it is.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Helpers;
using LannoZo.Mobile.Models.Claims;
using LannoZo.Mobile.Services.Abstracts;
using System.Net.Http.Json;

namespace LannoZo.Mobile.Services.Concrete;
public class ClaimService : BaseApiService, IClaimService
{
    public ClaimService(IHttpClientFactory client) : base(client.CreateClient("MobileApi"))
    {}

    public async Task<Response<ClaimResponse>> GetClaimsAsync(string trackingNumber, CancellationToken cancellationToken = default)
    {
        // The tracking number goes into the query string exactly as given.
        return await GetAsync<ClaimResponse>($"Claims?trackingNumber={trackingNumber}", cancellationToken);
    }
}
