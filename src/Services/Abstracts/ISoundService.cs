/*
 * Three cancellable asynchronous calls that play success, warning and error feedback.
 */
namespace LannoZo.Mobile.Services.Abstracts;

public interface ISoundService
{
    Task SuccessAsync(CancellationToken cancellationToken = default);
    Task WarningAsync(CancellationToken cancellationToken = default);
    Task ErrorAsync(CancellationToken cancellationToken = default);
}
