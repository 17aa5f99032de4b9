/*
 * Fetches the claims for a tracking number, wrapped in a Response and cancellable by token.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Models.Claims;
using System.Threading.Tasks;

namespace LannoZo.Mobile.Services.Abstracts;

public interface IClaimService
{
    Task<Response<ClaimResponse>> GetClaimsAsync(string trackingNumber, CancellationToken cancellationToken = default);
}
