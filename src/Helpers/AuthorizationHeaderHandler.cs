/*
 * Adds a Bearer Authorization header from the TokenResponse stored under "Token". The token is
 * read again on every send, so a later login or logout applies to the next request.
 */
using LannoZo.Mobile.Models.Identity;
using LannoZo.Mobile.Services.Abstracts;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace LannoZo.Mobile.Helpers;

public class AuthorizationHeaderHandler : DelegatingHandler
{
    private readonly ISecureStorageService _storage;

    public AuthorizationHeaderHandler(ISecureStorageService storage)
    {
        _storage = storage ?? throw new ArgumentNullException(nameof(storage));
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var tokenResponse = await _storage.GetAsync<TokenResponse>("Token");
        // If nothing is stored or the access token is empty, the request keeps whatever
        // Authorization header it already had.
        if (!string.IsNullOrEmpty(tokenResponse?.AccessToken))
        {
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", tokenResponse.AccessToken);
        }
        return await base.SendAsync(request, cancellationToken);
    }
}
