/*
 * Each method calls the JavaScript function playSound through IJSRuntime with a fixed kind:
 * success, warning or error. The caller's token can cancel the interop call.
 */
using LannoZo.Mobile.Services.Abstracts;
using Microsoft.JSInterop;

namespace LannoZo.Mobile.Services.Concrete;

/// <summary>
/// Plays a short tone per kind through the host page's playSound function.
/// </summary>
public class SoundService(IJSRuntime jsRuntime) : ISoundService
{
    public async Task SuccessAsync(CancellationToken cancellationToken = default)
        => await jsRuntime.InvokeVoidAsync("playSound", cancellationToken, "success");

    public async Task WarningAsync(CancellationToken cancellationToken = default)
        => await jsRuntime.InvokeVoidAsync("playSound", cancellationToken, "warning");

    public async Task ErrorAsync(CancellationToken cancellationToken = default)
        => await jsRuntime.InvokeVoidAsync("playSound", cancellationToken, "error");
}
