/*
 * Contract for classes that register their services on a MauiAppBuilder handed in by the caller.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Maui;
using Microsoft.Maui.Hosting;

namespace LannoZo.Mobile.Installers;

public interface IServiceInstaller
{
    void InstallServices(MauiAppBuilder builder);
}
