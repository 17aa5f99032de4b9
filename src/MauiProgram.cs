/*
 * Builds the MAUI app with App as its root. It adds the Blazor WebView, adds environment variables
 * to the configuration, and calls InstallAllServices before building.
 */
using LannoZo.Mobile.Installers;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace LannoZo.Mobile;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder.UseMauiApp<App>();

        builder.Services.AddMauiBlazorWebView();
        builder.Configuration.AddEnvironmentVariables();
        builder.InstallAllServices();

        return builder.Build();
    }
}
