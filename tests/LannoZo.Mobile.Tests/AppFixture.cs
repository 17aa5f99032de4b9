using Bunit;
using Microsoft.AspNetCore.Components.Authorization;
using LannoZo.Mobile.Host;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using MudBlazor.Services;
using Xunit;

namespace LannoZo.Mobile.Tests;

/// <summary>
/// The app as MauiProgram builds it, on the host's Essentials stand-ins.
/// </summary>
public sealed class AppFixture : IDisposable
{
    public string DeviceFolder { get; } = Directory.CreateTempSubdirectory("lannozo-device-").FullName;
    public MauiApp App { get; }

    public AppFixture()
    {
        Essentials.Install(DeviceFolder);
        App = MauiProgram.CreateMauiApp();
    }

    /// <summary>
    /// A bunit context taking its services from a new scope of the app, as one page session does.
    /// </summary>
    public BunitContext NewContext()
    {
        var context = new BunitContext();
        context.JSInterop.Mode = JSRuntimeMode.Loose;
        var scope = App.Services.CreateScope().ServiceProvider;
        context.Services.AddFallbackServiceProvider(scope);
        // bunit registers a placeholder of its own; the app's provider takes its place.
        context.Services.AddSingleton(scope.GetRequiredService<AuthenticationStateProvider>());
        // MudBlazor's services need the renderer's navigation and JS runtime, which bunit owns.
        context.Services.AddMudServices();
        return context;
    }

    public void Dispose()
    {
        App.Dispose();
        Directory.Delete(DeviceFolder, true);
    }
}

[CollectionDefinition(nameof(AppCollection))]
public class AppCollection : ICollectionFixture<AppFixture>;
