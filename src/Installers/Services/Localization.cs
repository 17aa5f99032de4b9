/*
 * Registers localization services and a singleton CultureService. It also sets Turkish (tr-TR) as
 * the default culture and UI culture for threads, which governs number and date formatting and
 * resource lookup.
 */
using System.Globalization;
using LannoZo.Mobile.Installers;
using LannoZo.Mobile.Services.Concrete;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor.Services;

namespace LannoZo.Mobile.Installers.Services;

public class Localization : IServiceInstaller
{
    public void InstallServices(MauiAppBuilder builder)
    {
        builder.Services.AddLocalization();
        CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("tr-TR");
        CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("tr-TR");
        builder.Services.AddSingleton<CultureService>();

    }
}
