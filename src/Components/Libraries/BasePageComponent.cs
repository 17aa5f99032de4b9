using LannoZo.Core.Responses;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace LannoZo.Mobile.Components.Libraries;

/// <summary>
/// Base of routed pages: navigation, a token that is cancelled when the page goes away, and the
/// shared error message.
/// </summary>
public class BasePageComponent : BaseComponent, IDisposable
{
    [Inject] public NavigationManager NavigationManager { get; set; }

    protected CancellationTokenSource CancellationTokenSource { get; } = new();

    protected Task ErrorAsync(Response response)
    {
        Snackbar.Add(response.Message, Severity.Error);
        return Task.CompletedTask;
    }

    public virtual void Dispose()
    {
        CancellationTokenSource.Cancel();
        CancellationTokenSource.Dispose();
    }
}
