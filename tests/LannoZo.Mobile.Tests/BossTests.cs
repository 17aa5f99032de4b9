/*
 * Signs in as the boss account and checks that each boss page shows the figures the test API
 * returns for the same request. Each test takes a fresh bunit context from the shared AppFixture
 * and opens a page through the sign-in flow. It then asks the API directly through app.Get, which
 * uses the token the sign-in just left in secure storage. Finally it compares the page's chart
 * bars, legend, totals, links or product list with that answer.
 */
using System.Globalization;
using Bunit;
using LannoZo.Mobile.Models.Reports;
using MudBlazor;
using Xunit;

namespace LannoZo.Mobile.Tests;

[Collection(nameof(AppCollection))]
public class BossTests(AppFixture app)
{
    private const string Email = "patron@lannozo.test", Password = "Patron123!";

    /// <summary>
    /// Reads every chart bar as its title, the shop name, mapped to its data-value attribute. The
    /// value is parsed with the invariant culture, so a decimal point reads the same under any test
    /// culture. Two bars with the same title would make ToDictionary throw.
    /// </summary>
    private static Dictionary<string, decimal> Bars(IRenderedComponent<Components.Routes> cut)
        => cut.FindAll(".dxbl-chart-bar").ToDictionary(x => x.GetAttribute("title")!, x => decimal.Parse(x.GetAttribute("data-value")!, CultureInfo.InvariantCulture));

    [Fact]
    public async Task ShopReportShowsServersTotalAndOneBarPerShop()
    {
        await using var context = app.NewContext();
        var cut = context.Open(Email, Password, "/boss/daily-sales-for-shop/3");
        // The last path segment matches the page route's last segment, so page and API are asked
        // for the same period.
        var report = app.Get<List<SalesByPeriodReportDto>>("Dashboard/SalesByPeriodReport/3");

        cut.WaitForAssertion(() => Assert.Equal(report.ToDictionary(x => x.ShopName, x => x.Amount), Bars(cut)), AppExtensions.Wait);
        // The total line is the localized period label, then the sum of the API amounts formatted
        // with group separators and two decimals in the current culture, then the lira sign. For
        // example, amounts 1200.5 and 300 give "1,500.50 ₺" under an English culture.
        Assert.Contains($"{cut.Localizer()["ThisMonth"].Value} {report.Sum(x => x.Amount):#,##0.00} ₺", cut.Markup);
        // Legend entries must come in the same order as the API's shops, not just hold the same
        // names.
        Assert.Equal(report.Select(x => x.ShopName), cut.FindAll(".dxbl-chart-legend-item").Select(x => x.TextContent));
    }

    [Fact]
    public async Task ProfitabilityReportShowsServersProfitPerShop()
    {
        await using var context = app.NewContext();
        var cut = context.Open(Email, Password, "/boss/sales-profitability/4");
        var report = app.Get<List<SalesProfitabilityReportDto>>("Dashboard/SalesProfitabilityReport/4");

        cut.WaitForAssertion(() => Assert.Equal(report.ToDictionary(x => x.ShopName, x => x.Profitability), Bars(cut)), AppExtensions.Wait);
        Assert.Contains($"{cut.Localizer()["ThisYear"].Value} {report.Sum(x => x.Profitability):#,##0.00} ₺", cut.Markup);
        // Every shop's profitability must stay below its sales amount.
        Assert.All(report, x => Assert.True(x.Profitability < x.Amount));
    }

    [Fact]
    public async Task PeriodLinkLoadsThatPeriodAndHighlightsIt()
    {
        await using var context = app.NewContext();
        var cut = context.Open(Email, Password, "/boss/daily-sales-for-shop/1");
        var year = app.Get<List<SalesByPeriodReportDto>>("Dashboard/SalesByPeriodReport/4");
        // Waits until the period 1 chart has drawn before following the link, so the later bar
        // check reads the chart loaded for period 4.
        cut.WaitForAssertion(() => Assert.NotEmpty(Bars(cut)), AppExtensions.Wait);

        // The link is found by its href and its target opened through NavigationManager rather
        // than by a click. Single fails if the page holds no such link or several.
        context.NavigateTo(cut.FindAll("a").Single(x => x.GetAttribute("href") == "/boss/daily-sales-for-shop/4").GetAttribute("href")!);

        cut.WaitForAssertion(() => Assert.Equal(year.ToDictionary(x => x.ShopName, x => x.Amount), Bars(cut)), AppExtensions.Wait);
        // The link for the period now shown carries the badge class and the one left behind no
        // longer does.
        Assert.Contains("badge", cut.FindAll("a").Single(x => x.GetAttribute("href") == "/boss/daily-sales-for-shop/4").ClassName);
        Assert.DoesNotContain("badge", cut.FindAll("a").Single(x => x.GetAttribute("href") == "/boss/daily-sales-for-shop/1").ClassName);
    }

    [Fact]
    public async Task ClickedBarShowsThatShopsFigures()
    {
        await using var context = app.NewContext();
        var cut = context.Open(Email, Password, "/boss/daily-sales-for-shop/2");
        // Takes the last shop of the period 2 report, and its bar is then found by that shop's
        // name.
        var shop = app.Get<List<SalesByPeriodReportDto>>("Dashboard/SalesByPeriodReport/2").Last();

        cut.Act(() => cut.FindAll(".dxbl-chart-bar").Single(x => x.GetAttribute("title") == shop.ShopName).Click());

        var tooltip = cut.WaitForElement(".dxbl-chart-tooltip", AppExtensions.Wait).TextContent;
        Assert.Contains(shop.ShopName, tooltip);
        // Order_Count is a format key that takes the count, grouped with separators, as its
        // argument.
        Assert.Contains(cut.Localizer()["Order_Count", shop.OrderCount.ToString("#,##0")].Value, tooltip);
        Assert.Contains(shop.Amount.ToString("#,##0.00"), tooltip);
        Assert.Contains(shop.AmountPrevious.ToString("#,##0.00"), tooltip);
        Assert.Contains(shop.PercentChange.ToString("#,##0.00"), tooltip);
    }

    [Fact]
    public async Task DashboardShowsFourPeriodsLinkedToTheirReports()
    {
        await using var context = app.NewContext();
        var cut = context.SignIn(Email, Password);
        cut.WaitForPath(context, "/boss/home");
        var summary = app.Get<List<SalesSummaryByPeriodReportDto>>("Dashboard/SalesSummaryByPeriod");

        // Exactly four period cards must be drawn before each is checked against the summary.
        cut.WaitForAssertion(() => Assert.Equal(4, cut.FindAll(".period-summary").Count), AppExtensions.Wait);
        foreach (var period in summary)
        {
            // Each period's card is found as the single link whose href ends with that period's
            // Type.
            var card = cut.FindAll("a").Single(x => x.GetAttribute("href") == $"/boss/daily-sales-for-shop/{period.Type}").TextContent;
            Assert.Contains($"{period.Amount:#,##0.00} ₺", card);
            Assert.Contains(cut.Localizer()["Order_Count", period.OrderCount.ToString("#,##0")].Value, card);
        }
    }

    [Fact]
    public async Task TopProductsFollowTheAppliedMarketplaceAndClearing()
    {
        await using var context = app.NewContext();
        var cut = context.Open(Email, Password, "/boss/top-products");
        var (year, month) = (DateTime.Now.Year, DateTime.Now.Month);
        var all = app.Get<List<ProductSalesReportDto>>($"Dashboard/MonthlyTopProductsByMarketplace/{year}/{month}/10/");
        // The empty last segment asks for every marketplace, and the trailing 1 asks for
        // marketplace 1 alone. Both use the same year, month and limit of 10 as the page.
        var trendyol = app.Get<List<ProductSalesReportDto>>($"Dashboard/MonthlyTopProductsByMarketplace/{year}/{month}/10/1");
        // The shoe sells on Hepsiburada alone, today among other days.
        Assert.Contains(all, x => x.Barcode == "8680000000041");
        Assert.DoesNotContain(trendyol, x => x.Barcode == "8680000000041");
        // Takes the first run of 13 digits in each listed product's text as its barcode, or an
        // empty string when there is none.
        List<string> Listed() => cut.FindAll(".top-product").Select(x => System.Text.RegularExpressions.Regex.Match(x.TextContent, @"\d{13}").Value).ToList();
        cut.WaitForAssertion(() => Assert.Equal(all.Select(x => x.Barcode), Listed()), AppExtensions.Wait);

        // Sets the marketplace select through its ValueChanged callback on the renderer's
        // dispatcher, as picking an item would, then presses ApplyFilter. A null value clears the
        // marketplace.
        async Task Apply(int? marketplace)
        {
            var select = cut.FindComponents<MudSelect<int?>>().Single(x => x.Instance.Label == cut.Localizer()["Marketplace"].Value);
            await cut.InvokeAsync(() => select.Instance.ValueChanged.InvokeAsync(marketplace));
            cut.Press("ApplyFilter");
        }

        await Apply(1);
        cut.WaitForAssertion(() => Assert.Equal(trendyol.Select(x => x.Barcode), Listed()), AppExtensions.Wait);
        // The filtered list must respect the limit of 10 named in the request path.
        Assert.True(trendyol.Count <= 10);

        await Apply(null);
        // Clearing the marketplace must bring back the unfiltered list in its original order.
        cut.WaitForAssertion(() => Assert.Equal(all.Select(x => x.Barcode), Listed()), AppExtensions.Wait);
    }
}
