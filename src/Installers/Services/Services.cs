/*
 * Registers the app's services and authentication pieces, mostly as scoped. Within one scope, a
 * single UserInfo, storage service and authentication state provider are shared.
 */
using LannoZo.Mobile.Helpers;
using LannoZo.Mobile.Services.Abstracts;
using LannoZo.Mobile.Services.Concrete;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Authorization;
using LannoZo.Mobile.Models.Identity;

namespace LannoZo.Mobile.Installers.Services;

public class Services : IServiceInstaller
{
    public void InstallServices(MauiAppBuilder builder)
    {
        // The HTTP client factory resolves this handler when it builds each named client's
        // pipeline, so those clients can only be created while it is registered.
        builder.Services.AddTransient<AuthorizationHeaderHandler>();
        builder.Services.AddScoped<UserInfo>();
        builder.Services.AddSingleton<DarkModeService>();
        builder.Services.AddScoped<ISecureStorageService, SecureStorageService>();
        builder.Services.AddScoped<DialogService>();
        // MauiAuthStateProvider is registered only as AuthenticationStateProvider.
        // AddAuthorizationCore below adds the policy services that Blazor authorization checks use
        // alongside it.
        builder.Services.AddScoped<AuthenticationStateProvider, MauiAuthStateProvider>();
        builder.Services.AddScoped<IAuthenticationService, AuthenticationService>();
        builder.Services.AddAuthorizationCore();
        builder.Services.AddScoped<IGeneralSettingService,GeneralSettingService>();
        builder.Services.AddScoped<IDashboardService, DashboardService>();
        builder.Services.AddScoped<IProductService, ProductService>();
        builder.Services.AddScoped<IPickListService, PickListService>();
        builder.Services.AddScoped<IClaimService, ClaimService>();
        builder.Services.AddScoped<IReturnService, ReturnService>();
        builder.Services.AddScoped<ISoundService, SoundService>();

    }
}
