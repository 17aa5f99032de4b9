/*
 * Drives sign-in, two-factor, password reset, token refresh and sign-out through the app's pages
 * against the test API. Each test checks both what the page shows and what the app leaves under
 * the "Token" key of secure storage. Every test starts from an empty secure storage through
 * NewContext, except the refresh test, whose second context keeps the token the first one stored.
 * The two-factor test reads the issued code straight from the API's Store while holding its Gate
 * lock.
 */
using System.Text.Json;
using Bunit;
using LannoZo.Mobile.Models.Identity;
using Microsoft.Maui.Storage;
using Xunit;

namespace LannoZo.Mobile.Tests;

[Collection(nameof(AppCollection))]
public class IdentityTests(AppFixture app)
{
    /// <summary>
    /// Each role's account must land on its own home path after signing in and leave a token
    /// behind.
    /// </summary>
    [Theory]
    [InlineData("depo@lannozo.test", "Depo123!", "/warehouse/home")]
    [InlineData("patron@lannozo.test", "Patron123!", "/boss/home")]
    public async Task EachRoleLandsOnItsHome(string email, string password, string home)
    {
        await using var context = app.NewContext();
        var cut = context.SignIn(email, password);

        cut.WaitForPath(context, home);
        Assert.NotNull(SecureStorage.Default.GetAsync("Token").Result);
    }

    [Fact]
    public async Task WrongPasswordShowsServersMessage()
    {
        await using var context = app.NewContext();
        var cut = context.SignIn("depo@lannozo.test", "wrong");

        // The page shows the server's own message text verbatim, stays on /login and stores no
        // token.
        cut.WaitForAssertion(() => Assert.Contains("E-posta adresi veya şifre hatalı.", cut.Markup), AppExtensions.Wait);
        Assert.EndsWith("/login", context.Uri());
        Assert.Null(SecureStorage.Default.GetAsync("Token").Result);
    }

    [Fact]
    public async Task TwoFactorRefusesVerifyWithoutCodeThenSignsInWithSentCode()
    {
        await using var context = app.NewContext();
        var cut = context.SignIn("iki@lannozo.test", "Iki123!");
        cut.WaitForPath(context, "/two-factor-auth");
        cut.WaitForAssertion(() => Assert.Contains("iki@lannozo.test", cut.Markup), AppExtensions.Wait);
        string sent;
        // Takes the last code in the Store's collection under its lock, since the API may be
        // writing to it.
        lock (app.Store.Gate)
            sent = app.Store.TwoFactorCodes.Values.Last().Code;

        // Pressing Verify with the input still empty must show the invalid-code text and store no
        // token.
        cut.Press("Verify");
        cut.WaitForAssertion(() => Assert.Contains(cut.Localizer()["Invalid Two Factor Code"].Value, cut.Markup), AppExtensions.Wait);
        Assert.Null(SecureStorage.Default.GetAsync("Token").Result);

        // Entering the sent code is enough to finish sign-in, with no further press.
        cut.Act(() => cut.Find("input").Change(sent));
        cut.WaitForPath(context, "/warehouse/home");
        Assert.NotNull(SecureStorage.Default.GetAsync("Token").Result);
    }

    [Fact]
    public void TokenPayloadInBase64UrlIsRead()
    {
        // "~?" gives "_" in the base64url payload.
        var payload = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("{\"name\":\"Deniz Yılmaz~?\"}")).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        // Makes sure the sample really produces a '_', which Convert.FromBase64String would
        // reject, so the parser's base64url handling is exercised.
        Assert.Contains('_', payload);

        // The encoded payload is placed as the middle of three dot-separated parts, as in a JWT.
        var claims = Core.JwtParser.ParseClaimsFromJwt("e30." + payload + ".x");

        // The name must come back with its non-ASCII letter and the "~?" intact.
        Assert.Equal("Deniz Yılmaz~?", Assert.Single(claims, x => x.Type == "name").Value);
    }

    [Theory]
    [InlineData("depo@lannozo.test", "Şifre sıfırlama e-postası depo@lannozo.test adresine gönderildi.")]
    [InlineData("kimse@lannozo.test", "Bu e-posta adresiyle kayıtlı kullanıcı yok.")]
    public async Task ForgottenPasswordShowsServersAnswer(string email, string answer)
    {
        await using var context = app.NewContext();
        var cut = context.Render<Components.Routes>();
        cut.WaitForPath(context, "/login");
        context.NavigateTo("/forget-password");
        cut.WaitForPath(context, "/forget-password");

        cut.Act(() => cut.Find("input[type=email]").Change(email));
        // The send button is found by its literal text rather than through the localizer.
        cut.Act(() => cut.FindAll("button").Single(x => x.TextContent.Contains("EPOSTA GÖNDERİN")).Click());

        cut.WaitForAssertion(() => Assert.Contains(answer, cut.Markup), AppExtensions.Wait);
    }

    [Fact]
    public async Task ExpiredStoredTokenIsRefreshedAndSessionGoesOn()
    {
        TokenResponse expired;
        // The first session signs in and then rewrites the stored token with its Expired time set
        // five minutes in the past.
        await using (var first = app.NewContext())
        {
            first.SignIn("depo@lannozo.test", "Depo123!").WaitForPath(first, "/warehouse/home");
            expired = JsonSerializer.Deserialize<TokenResponse>(SecureStorage.Default.GetAsync("Token").Result!)!;
            expired.Expired = DateTime.UtcNow.AddMinutes(-5);
            SecureStorage.Default.SetAsync("Token", JsonSerializer.Serialize(expired)).Wait();
        }

        // keepSession leaves the expired token in place, so rendering the app must refresh it to
        // reach the home page.
        await using var context = app.NewContext(keepSession: true);
        context.Render<Components.Routes>().WaitForPath(context, "/warehouse/home");

        var token = JsonSerializer.Deserialize<TokenResponse>(SecureStorage.Default.GetAsync("Token").Result!)!;
        // A refreshed session gets a new access token whose expiry lies in the future.
        Assert.NotEqual(expired.AccessToken, token.AccessToken);
        Assert.True(token.Expired > DateTime.UtcNow);
    }

    [Fact]
    public async Task SignOutFromRightMenuLeavesNoTokenAndShowsSignIn()
    {
        await using var context = app.NewContext();
        var cut = context.SignIn("depo@lannozo.test", "Depo123!");
        cut.WaitForPath(context, "/warehouse/home");

        // Sign-out is the menu's nav link carrying the localized Logout text.
        cut.Act(() => cut.FindAll(".mud-nav-link").Single(x => x.TextContent.Contains(cut.Localizer()["Logout"].Value)).Click());

        cut.WaitForPath(context, "/login");
        Assert.Null(SecureStorage.Default.GetAsync("Token").Result);
    }
}
