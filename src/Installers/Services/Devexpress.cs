/*
 * Registers DevExpress Blazor components styled for Bootstrap 5, together with the server-side
 * Blazor report viewer services.
 */
using Microsoft.Extensions.DependencyInjection;

namespace LannoZo.Mobile.Installers.Services;

public class Devexpress : IServiceInstaller
{
    public void InstallServices(MauiAppBuilder builder)
    {
        builder.Services.AddDevExpressBlazor(options => options.BootstrapVersion = DevExpress.Blazor.BootstrapVersion.v5);
        builder.Services.AddDevExpressServerSideBlazorReportViewer();
    }
}
