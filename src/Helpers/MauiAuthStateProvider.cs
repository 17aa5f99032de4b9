/*
 * Supplies Blazor's authentication state from a TokenResponse kept in secure storage under
 * "Token". Reading the state loads the token and refreshes it through the Identity API when it is
 * within a minute of expiry. It then loads the current user into the shared UserInfo and builds a
 * principal from the JWT's claims. Login and logout store or remove the token and raise the
 * state-changed event. Any failure while reading yields an anonymous user rather than an
 * exception.
 */
using Microsoft.AspNetCore.Components.Authorization;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Security.Claims;
using LannoZo.Mobile.Core;
using LannoZo.Mobile.Models.Identity;
using LannoZo.Mobile.Services.Abstracts;

namespace LannoZo.Mobile.Helpers;

public class MauiAuthStateProvider : AuthenticationStateProvider
{
    private readonly IHttpClientFactory _httpClientFactory;
    private readonly ISecureStorageService _storage;
    private readonly UserInfo _userInfo;
    private const string TokenKey = "Token";

    public MauiAuthStateProvider(IHttpClientFactory httpClientFactory, ISecureStorageService storage, UserInfo userInfo)
    {
        _httpClientFactory = httpClientFactory;
        _storage = storage;
        _userInfo = userInfo;
    }

    public override async Task<AuthenticationState> GetAuthenticationStateAsync()
    {
        try
        {
            var token = await _storage.GetAsync<TokenResponse>(TokenKey);

            if (token == null || string.IsNullOrWhiteSpace(token.AccessToken))
                return UnauthenticatedState();

            if (IsTokenExpired(token.Expired))
            {
                // A failed refresh leaves the stale token in storage, and the user is treated as
                // anonymous.
                token = await TryRefreshTokenAsync(token.RefreshToken);
                if (token == null)
                    return UnauthenticatedState();
            }

            await SetupAuthorizationAsync(token);

            return BuildAuthenticationState(token.AccessToken);
        }
        catch
        {
            return UnauthenticatedState();
        }
    }

    public async Task NotifyUserLoggedInAsync(TokenResponse token)
    {
        // A token without an access token is ignored: nothing is stored and no event is raised.
        if (string.IsNullOrWhiteSpace(token.AccessToken)) return;

        await _storage.SetAsync(TokenKey, token);
        await SetupAuthorizationAsync(token);

        var authState = Task.FromResult(BuildAuthenticationState(token.AccessToken));
        NotifyAuthenticationStateChanged(authState);
    }

    public async Task NotifyUserLogoutAsync()
    {
        await _storage.RemoveAsync(TokenKey);
        _userInfo.Reset();

        var authState = Task.FromResult(UnauthenticatedState());
        NotifyAuthenticationStateChanged(authState);
    }
    /// <summary>
    /// Treats the token as expired one minute early and compares against UtcNow, so Expired must
    /// hold UTC. For example, with Expired at 12:00, any check from 11:59 onward triggers a
    /// refresh.
    /// </summary>
    private static bool IsTokenExpired(DateTime expiryDate)
        => DateTime.UtcNow > expiryDate.AddMinutes(-1);

    private static AuthenticationState UnauthenticatedState()
        => new(new ClaimsPrincipal(new ClaimsIdentity()));

    /// <summary>
    /// Passing "Jwt" as the authentication type makes IsAuthenticated true, whereas the identity in
    /// UnauthenticatedState has no type and so stays anonymous.
    /// </summary>
    private static AuthenticationState BuildAuthenticationState(string accessToken)
        => new(new ClaimsPrincipal(new ClaimsIdentity(JwtParser.ParseClaimsFromJwt(accessToken), "Jwt")));

    /// <summary>
    /// Sets the Bearer header on the clients it creates and loads api/Auth/UserInfo into the shared
    /// UserInfo. Any failure is swallowed and UserInfo is left as it was, so missing user details
    /// never block authentication.
    /// </summary>
    private async Task SetupAuthorizationAsync(TokenResponse token)
    {
        try
        {
            var identityClient = _httpClientFactory.CreateClient("Identity");
            identityClient.DefaultRequestHeaders.Authorization =
                new AuthenticationHeaderValue("Bearer", token.AccessToken);

            var apiClient = _httpClientFactory.CreateClient("MobileApi");
            apiClient.DefaultRequestHeaders.Authorization =
                new AuthenticationHeaderValue("Bearer", token.AccessToken);

            var userInfo = await identityClient.GetFromJsonAsync<UserInfo>("api/Auth/UserInfo");
            if (userInfo != null)
                _userInfo.Update(userInfo);
        }
        catch
        {}
    }

    private async Task<TokenResponse?> TryRefreshTokenAsync(string refreshToken)
    {
        try
        {
            var httpClient = _httpClientFactory.CreateClient("Identity");
            var refreshTokenRequest = new { RefreshToken = refreshToken };

            var response = await httpClient.PostAsJsonAsync("api/Auth/Refresh", refreshTokenRequest);

            if (!response.IsSuccessStatusCode)
                return null;

            var token = await response.Content.ReadFromJsonAsync<TokenResponse>();

            if (token == null || string.IsNullOrWhiteSpace(token.AccessToken))
                return null;

            // Storing the new token and raising the change event both happen here.
            // GetAuthenticationStateAsync then calls SetupAuthorizationAsync once more, so the
            // user info is fetched twice after a refresh.
            await NotifyUserLoggedInAsync(token);
            return token;
        }
        catch
        {
            return null;
        }
    }
}
