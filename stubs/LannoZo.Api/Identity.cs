// Stand-in for the Identity server's api/Auth routes.
using System.Security.Cryptography;

namespace LannoZo.Api;

public static class Identity
{
    public record LoginRequest(string? Email, string? Password);
    public record TwoFactorRequest(string? RefreshToken, string? TwoFactorCode);
    public record RefreshRequest(string? RefreshToken);
    public record EmailRequest(string? Email);
    public record ResetRequest(string? Email, string? Code, string? Password);

    public static void MapIdentity(this IEndpointRouteBuilder app, Store store)
    {
        app.MapPost("api/Auth/login", (LoginRequest request) =>
        {
            var user = store.Data.UserOf(request.Email);
            if (user is null || user.Password != request.Password)
                return ApiServer.Error("E-posta adresi veya şifre hatalı.");

            if (!user.TwoFactor)
                return Results.Ok(new { twoFactorRequired = false, token = store.IssueToken(user) });

            var refreshToken = store.NewRefreshToken(user);
            var code = RandomNumberGenerator.GetInt32(0, 1_000_000).ToString("D6");
            var expires = DateTime.UtcNow.AddMinutes(3);
            lock (store.Gate)
                store.TwoFactorCodes[refreshToken] = (code, expires);
            Console.WriteLine($"Two-factor code {code} sent to {user.Email}");
            return Results.Ok(new { twoFactorRequired = true, twoFactorCode = code, twoFactorExpired = expires, token = new { refreshToken } });
        });

        app.MapPost("api/Auth/TwoFactorLogin", (TwoFactorRequest request) =>
        {
            var user = store.UserOfRefreshToken(request.RefreshToken);
            lock (store.Gate)
            {
                if (user is null || !store.TwoFactorCodes.TryGetValue(request.RefreshToken!, out var sent))
                    return ApiServer.Error("Doğrulama oturumu bulunamadı.");
                if (sent.Expires < DateTime.UtcNow)
                    return ApiServer.Error("Doğrulama kodunun süresi doldu.");
                if (sent.Code != request.TwoFactorCode)
                    return ApiServer.Error("Doğrulama kodu hatalı.");
                store.TwoFactorCodes.Remove(request.RefreshToken!);
            }
            return Results.Ok(new { twoFactorRequired = false, token = store.IssueToken(user, request.RefreshToken) });
        });

        app.MapPost("api/Auth/Refresh", (RefreshRequest request) =>
        {
            var user = store.UserOfRefreshToken(request.RefreshToken);
            lock (store.Gate)
                if (user is null || store.TwoFactorCodes.ContainsKey(request.RefreshToken!))
                    return ApiServer.Error("Oturum yenilenemedi.", StatusCodes.Status401Unauthorized);
            return Results.Ok(store.IssueToken(user, request.RefreshToken));
        });

        app.MapGet("api/Auth/UserInfo", (HttpRequest http) => store.UserOf(http) is { } user
            ? Results.Ok(new
            {
                user.Id,
                user.CompanyId,
                user.CompanyName,
                uniqueId = user.Id.ToString("N"),
                user.FullName,
                user.Email,
                user.MasterAccount,
                user.AccountType
            })
            : ApiServer.Error("Oturum geçersiz.", StatusCodes.Status401Unauthorized));

        app.MapPost("api/Auth/ForgetPassword", (EmailRequest request) =>
        {
            var user = store.Data.UserOf(request.Email);
            if (user is null)
                return ApiServer.Error("Bu e-posta adresiyle kayıtlı kullanıcı yok.", StatusCodes.Status404NotFound);
            var code = RandomNumberGenerator.GetInt32(0, 1_000_000).ToString("D6");
            lock (store.Gate)
                store.ResetCodes[user.Email] = code;
            Console.WriteLine($"reset mail sent to {user.Email} (code {code})");
            return Results.Ok(new { message = $"Şifre sıfırlama e-postası {user.Email} adresine gönderildi." });
        });

        app.MapPost("api/Auth/ResetPassword", (ResetRequest request) =>
        {
            var user = store.Data.UserOf(request.Email);
            lock (store.Gate)
            {
                if (user is null || !store.ResetCodes.TryGetValue(user.Email, out var code) || code != request.Code)
                    return ApiServer.Error("Sıfırlama kodu geçersiz.");
                if (string.IsNullOrEmpty(request.Password))
                    return ApiServer.Error("Yeni şifre boş olamaz.");
                store.ResetCodes.Remove(user.Email);
                user.Password = request.Password;
            }
            store.Revoke(user);
            return Results.Ok();
        });

        app.MapPost("api/Auth/Logout", (RefreshRequest request) =>
        {
            var user = store.UserOfRefreshToken(request.RefreshToken);
            if (user is null)
                return ApiServer.Error("Oturum bulunamadı.");
            store.ForgetRefreshToken(request.RefreshToken!);
            return Results.Ok();
        });
    }
}
