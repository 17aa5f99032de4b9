// Stand-in for DevExpress Blazor's service registration (commercial, not served).
namespace DevExpress.Blazor
{
    public enum BootstrapVersion { v4, v5 }

    public class GlobalOptions
    {
        public BootstrapVersion BootstrapVersion { get; set; } = BootstrapVersion.v5;
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class DevExpressServiceCollectionExtensions
    {
        public static IServiceCollection AddDevExpressBlazor(this IServiceCollection services, Action<DevExpress.Blazor.GlobalOptions>? configure = null)
        {
            var options = new DevExpress.Blazor.GlobalOptions();
            configure?.Invoke(options);
            services.AddSingleton(options);
            return services;
        }

        /// <summary>
        /// Registers nothing here; DevExpress's adds the report viewer services.
        /// </summary>
        public static IServiceCollection AddDevExpressServerSideBlazorReportViewer(this IServiceCollection services) => services;
    }
}
