using LannoZo.Core.Responses;
using LannoZo.Mobile.Core.Enums;

namespace LannoZo.Mobile.Services.Abstracts;

/// <summary>
/// Return reasons and approval, per marketplace platform.
/// </summary>
public interface IReturnService
{
    Task<Response<List<SelectList>>> GetClaimsIssueReasonAsync(PlatformType platformType, CancellationToken cancellationToken = default);
    /// <summary>
    /// Approves all given ids for one platform in one call.
    /// </summary>
    Task<Response> ApproveAsync(PlatformType platformType, List<Guid> listOfId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Rejects all given ids for one platform with one reason, an optional note and photos.
    /// </summary>
    Task<Response> RejectAsync(PlatformType platformType, List<Guid> listOfId, string reasonId, string note, List<string> images, CancellationToken cancellationToken = default);
}
