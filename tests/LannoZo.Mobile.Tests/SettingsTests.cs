/*
 * Checks the language links and the dark-mode switch, and that each choice survives into a new
 * context that keeps the signed-in session. AssertSubtitleAfterReload opens the pick list in such
 * a context and compares its subtitle with one built from the API's pick-list lines, then checks
 * the last language sent to the page through JS. Both tests reset the global setting in finally,
 * so later tests in the collection start in Turkish and light mode.
 */
using System.Globalization;
using Bunit;
using LannoZo.Mobile.Models.PickLists;
using LannoZo.Mobile.Services.Concrete;
using MudBlazor;
using Xunit;

namespace LannoZo.Mobile.Tests;

[Collection(nameof(AppCollection))]
public class SettingsTests(AppFixture app)
{
    private const string Email = "depo@lannozo.test", Password = "Depo123!";

    /// <summary>
    /// Matches the link's trimmed text exactly; Single throws on none or several.
    /// </summary>
    private static void MenuLink(IRenderedComponent<Components.Routes> cut, string text)
        => cut.Act(() => cut.FindAll(".mud-nav-link").Single(x => x.TextContent.Trim() == text).Click());

    /// <summary>
    /// Reloads the pick list, in the language then chosen, until it shows the given subtitle, and
    /// checks the page's lang.
    /// </summary>
    private async Task AssertSubtitleAfterReload(Func<int, int, string> subtitle, string language)
    {
        // keepSession reuses the stored sign-in, so Routes is rendered without going through the
        // login form.
        await using var context = app.NewContext(keepSession: true);
        var cut = context.Render<Components.Routes>();
        context.NavigateTo("/warehouse/pick-list");
        var lines = app.Get<List<PickListDto>>("PickLists");
        // subtitle gets the number of distinct orders and the number of lines; lines from orders
        // A, A and B give 2 orders and 3 units.
        cut.WaitForAssertion(() => Assert.Contains(subtitle(lines.Select(x => x.OrderId).Distinct().Count(), lines.Count), cut.Markup), AppExtensions.Wait);
        // The first argument of the latest setLanguage call is the language code the page last
        // applied.
        Assert.Equal(language, context.JSInterop.Invocations["setLanguage"].Last().Arguments[0]);
    }

    [Fact]
    public async Task LanguageLinksSwitchTextsWithTheirFigures()
    {
        try
        {
            await using (var context = app.NewContext())
            {
                var cut = context.Open(Email, Password, "/warehouse/home");
                // Link labels follow the current language, so the Turkish label is clicked here
                // and the English one further down.
                MenuLink(cut, "İngilizce");
                // Choosing a language brings the app back to the home path, which is awaited
                // before the context is disposed.
                cut.WaitForPath(context, "/warehouse/home");
            }
            await AssertSubtitleAfterReload((orders, units) => $"{orders} orders, {units} units to pick", "en");

            await using (var context = app.NewContext(keepSession: true))
            {
                var cut = context.Render<Components.Routes>();
                context.NavigateTo("/warehouse/home");
                MenuLink(cut, "Turkish");
            }
            await AssertSubtitleAfterReload((orders, units) => $"{orders} sipariş, toplanacak {units} adet", "tr");
        }
        finally
        {
            // Restores the app-wide culture even when an assertion above fails.
            new CultureService().SetCulture("tr-TR");
        }
    }

    [Fact]
    public async Task DarkModeSwitchChangesThemeAndLogoAndIsKept()
    {
        await using var context = app.NewContext();
        var cut = context.Open(Email, Password, "/warehouse/home");
        // The same service instance the rendered page uses, so the page and the test see one
        // Status.
        var darkMode = context.Services.GetRequiredService<DarkModeService>();
        try
        {
            Assert.False(darkMode.Status);
            cut.Act(() => cut.FindComponent<MudSwitch<bool>>().Find("input").Change(true));

            cut.WaitForAssertion(() =>
            {
                Assert.True(cut.FindComponent<MudThemeProvider>().Instance.IsDarkMode);
                Assert.Contains("fluent-dark.bs5.min.css", cut.Markup);
                Assert.Contains("images/logo-dark.png", cut.Markup);
            }, AppExtensions.Wait);
            // A new instance reads the stored value, so the choice outlived the instance that set
            // it.
            Assert.True(new DarkModeService().Status);
        }
        finally
        {
            darkMode.Status = false;
        }
        // Confirms the reset in finally reached storage as well.
        Assert.False(new DarkModeService().Status);
    }
}
