/*
 * Declares the sign-in, two-factor, password recovery, logout and access-token operations. Each is
 * asynchronous and accepts an optional cancellation token.
 */
using System.Net.Http.Json;
using System.Reflection.Metadata;
using System.Security.Claims;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Localization;
using MudBlazor;
using LannoZo.Core.Responses;
using LannoZo.Mobile.Models.Identity;

namespace LannoZo.Mobile.Services.Abstracts
{
    public interface IAuthenticationService
    {
        Task<Response<LoginResponse>> LoginAsync(LoginDto request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the same LoginResponse type as LoginAsync, so the two-factor step ends with the
        /// same kind of login result.
        /// </summary>
        Task<Response<LoginResponse>> TwoFactorLoginAsync(TwoFactorLoginDto request, CancellationToken cancellationToken = default);

        Task<Response<ForgetPasswordResponse>> ForgetPasswordAsync(ForgetPasswordDto request, CancellationToken cancellationToken = default);

        Task<Response> ResetPasswordAsync(ResetPasswordDto request, CancellationToken cancellationToken = default);

        Task<Response> LogoutAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Unlike the other members, yields the token string directly instead of a Response
        /// wrapper.
        /// </summary>
        Task<string> GetAccessTokenAsync(CancellationToken cancellationToken = default);
    }
}
