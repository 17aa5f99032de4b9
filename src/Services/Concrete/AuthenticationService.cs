/*
 * Wraps the "Identity" HTTP client's auth endpoints and keeps the app's authentication state in
 * step with them. Login and two-factor login post credentials and, once sign-in is complete, pass
 * the returned token to the state provider. Logout sends the stored refresh token and then clears
 * that state. The injected state provider must be a MauiAuthStateProvider, because each state
 * change casts to it.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Helpers;
using LannoZo.Mobile.Models.Identity;
using LannoZo.Mobile.Services.Abstracts;
using Microsoft.AspNetCore.Components.Authorization;
using System.Net.Http.Json;

namespace LannoZo.Mobile.Services.Concrete;
public class AuthenticationService : BaseApiService, IAuthenticationService
{
    private readonly AuthenticationStateProvider _authenticationStateProvider;
    private readonly ISecureStorageService _storage;

    public AuthenticationService(IHttpClientFactory client, AuthenticationStateProvider authenticationStateProvider, ISecureStorageService storage)
        : base(client.CreateClient("Identity"))
    {
        _authenticationStateProvider = authenticationStateProvider;
        _storage = storage;
    }

    public async Task<Response<LoginResponse>> LoginAsync(LoginDto request, CancellationToken cancellationToken = default)
    {
        var response = await PostAsync<LoginResponse>("api/Auth/login", request, cancellationToken);

        // A failed call and a missing payload both become an error that carries the server's
        // message.
        if (!response.Success || response.Data is null)
            return new ErrorResponse<LoginResponse>(response.Message);

        // When a second factor is needed the user is not signed in yet, so state is left unchanged
        // and the caller is expected to follow with TwoFactorLoginAsync.
        if (response.Data is not null && response.Data.TwoFactorRequired)
        {
            return new SuccessResponse<LoginResponse>(response.Data);
        }

        await ((MauiAuthStateProvider)_authenticationStateProvider).NotifyUserLoggedInAsync(response.Data.Token!);

        return response;
    }

    public async Task<Response<LoginResponse>> TwoFactorLoginAsync(TwoFactorLoginDto request, CancellationToken cancellationToken = default)
    {
        var response = await PostAsync<LoginResponse>("api/Auth/TwoFactorLogin", request, cancellationToken);
        if (!response.Success || response.Data is null)
            return new ErrorResponse<LoginResponse>(response.Message);

        await ((MauiAuthStateProvider)_authenticationStateProvider).NotifyUserLoggedInAsync(response.Data.Token!);

        return response;
    }

    public async Task<Response<ForgetPasswordResponse>> ForgetPasswordAsync(ForgetPasswordDto request, CancellationToken cancellationToken = default)
        => await PostAsync<ForgetPasswordResponse>("api/Auth/ForgetPassword", request, cancellationToken);

    public async Task<Response> ResetPasswordAsync(ResetPasswordDto request, CancellationToken cancellationToken = default)
        => await PostAsync("api/Auth/ResetPassword", request, cancellationToken);

    public async Task<Response> LogoutAsync(CancellationToken cancellationToken = default)
    {
        // If no token is stored, an anonymous object with a null RefreshToken is posted.
        var token = await _storage.GetAsync<TokenResponse>("Token");
        var response = await PostAsync("api/Auth/Logout", new { token?.RefreshToken }, cancellationToken);
        // Local state is cleared whatever the server answered, so the device signs out even if the
        // request failed.
        await ((MauiAuthStateProvider)_authenticationStateProvider).NotifyUserLogoutAsync();
        return response;
    }

    /// <summary>
    /// Returns an empty string, not null, when nothing is stored under "Token".
    /// </summary>
    public async Task<string> GetAccessTokenAsync(CancellationToken cancellationToken = default)
        => (await _storage.GetAsync<TokenResponse>("Token"))?.AccessToken ?? string.Empty;
}
