/*
 * Request and response shapes for signing in, for the second-factor step, and for recovering a
 * password.
 */
namespace LannoZo.Mobile.Models.Identity;

public class LoginDto
{
    public string Email { get; set; } = string.Empty;
    public string Password { get; set; } = string.Empty;
}

public class TokenResponse
{
    public string AccessToken { get; set; } = string.Empty;
    public string RefreshToken { get; set; } = string.Empty;
    /// <summary>
    /// Expiry of the access token, in UTC.
    /// </summary>
    public DateTime Expired { get; set; }
}

public class LoginResponse
{
    public bool TwoFactorRequired { get; set; }
    /// <summary>
    /// TwoFactorCode and Token have no initializer, unlike most string members here, so they stay
    /// null unless the incoming data fills them.
    /// </summary>
    public string TwoFactorCode { get; set; }
    public DateTime? TwoFactorExpired { get; set; }
    public TokenResponse Token { get; set; }
}

public class TwoFactorLoginDto
{
    public string RefreshToken { get; set; } = string.Empty;
    public string TwoFactorCode { get; set; } = string.Empty;
}

public class ForgetPasswordDto
{
    public string Email { get; set; } = string.Empty;
}

public class ForgetPasswordResponse
{
    public string Message { get; set; } = string.Empty;
}

public class ResetPasswordDto
{
    public string Email { get; set; } = string.Empty;
    public string Code { get; set; } = string.Empty;
    public string Password { get; set; } = string.Empty;
}
