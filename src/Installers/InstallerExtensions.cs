/*
 * Finds every public, concrete type in the app assembly that implements IServiceInstaller and
 * creates each one through its parameterless constructor. It runs them in order of type name, so
 * registration order follows class names.
 */
using System;
using System.Linq;
using Microsoft.Maui.Hosting;
using LannoZo.Mobile;

namespace LannoZo.Mobile.Installers
{
    public static class InstallerExtensions
    {
        public static void InstallAllServices(this MauiAppBuilder builder)
        {
            typeof(MauiProgram)
            .Assembly
            .ExportedTypes
            .Where(x => typeof(IServiceInstaller).IsAssignableFrom(x) &&
                    x is { IsInterface: false, IsAbstract: false })
            .OrderBy(x => x.Name)
            .Select(Activator.CreateInstance)
            .Cast<IServiceInstaller>()
            .ToList()
            .ForEach(x => x.InstallServices(builder));
        }
    }
}
