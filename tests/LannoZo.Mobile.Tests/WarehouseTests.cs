/*
 * Tests the warehouse dashboard and pick list, comparing the page with data read from the
 * fixture's API at the same moment. Each card stands for one distinct barcode, so card counts are
 * compared with distinct barcodes and a card's avatar with how many lines share that barcode. Scan
 * types a barcode into BarcodeSearch; after each scan the tests read the lines again to confirm
 * the server's state changed, or did not. The filter test also reads what the page saved in
 * SecureStorage.
 */
using Bunit;
using LannoZo.Mobile.Components.Pages.Warehouse;
using LannoZo.Mobile.Models.PickLists;
using LannoZo.Mobile.Models.Reports;
using Microsoft.Maui.Storage;
using MudBlazor;
using Xunit;

namespace LannoZo.Mobile.Tests;

[Collection(nameof(AppCollection))]
public class WarehouseTests(AppFixture app)
{
    private const string Email = "depo@lannozo.test", Password = "Depo123!";

    /// <summary>
    /// Cards inside the grid; each represents one distinct barcode of the open lines.
    /// </summary>
    private const string Card = ".dxbl-grid-table .mud-card";

    /// <summary>
    /// Fetches fresh on each call, so a call after a scan reflects the server's new state.
    /// </summary>
    private List<PickListDto> OpenLines() => app.Get<List<PickListDto>>("PickLists");

    private static int Cards(IRenderedComponent<Components.Routes> cut) => cut.FindAll(Card).Count;

    private static void Scan(IRenderedComponent<Components.Routes> cut, string barcode)
        => cut.Act(() => cut.FindComponent<Components.Components.BarcodeSearch>().Find("input").Change(barcode));

    [Fact]
    public async Task DashboardShowsServersStageFigures()
    {
        await using var context = app.NewContext();
        var cut = context.Open(Email, Password, "/warehouse/home");
        var stages = app.Get<List<DailyOrderStageReport>>("Dashboard/DailyOrderStage");
        var localizer = cut.Localizer();

        cut.WaitForAssertion(() =>
        {
            foreach (var (stage, progressKey) in new[] { ("Picked", "PickedOrdersProgressText"), ("Packed", "PackedOrdersProgressText"), ("Shipped", "ShippedOrdersProgressText") })
            {
                var report = stages.Single(x => x.Stage == stage);
                // Share of orders done, capped at 100; 3 done and 1 not yet gives 100 × 3 / 4 =
                // 75, shown with no decimals.
                var rate = Math.Min(100d, 100d * report.Count / (report.Count + report.NotYetCount));
                // The expected text is built through the same localizer and number format the page
                // uses, so it matches whichever language is active.
                Assert.Contains(localizer[progressKey, rate.ToString("#,##0")].Value, cut.Markup);
                Assert.Contains(localizer["Order_Count", report.Count.ToString("#,##0")].Value, cut.Markup);
                Assert.Contains(localizer["Product_Count", report.Qty.ToString("#,##0")].Value, cut.Markup);
            }
        }, AppExtensions.Wait);
    }

    [Fact]
    public async Task ScanningLastUnitPicksItPlaysSuccessAndRemovesCard()
    {
        await using var context = app.NewContext();
        var cut = context.Open(Email, Password, "/warehouse/pick-list");
        // The first barcode with exactly one open line, so a single scan picks its last unit;
        // First throws if no such barcode is left.
        var barcode = OpenLines().GroupBy(x => x.Barcode).First(x => x.Count() == 1).Key;
        cut.WaitForAssertion(() => Assert.Contains(barcode, cut.Markup), AppExtensions.Wait);

        Scan(cut, barcode);

        cut.WaitForAssertion(() =>
        {
            // Exactly one sound, the success one, for picking the last unit.
            Assert.Equal(["success"], context.PlayedSounds());
            Assert.DoesNotContain(cut.FindAll(Card), x => x.TextContent.Contains(barcode));
        }, AppExtensions.Wait);
        // The server no longer lists any line with this barcode.
        Assert.DoesNotContain(OpenLines(), x => x.Barcode == barcode);
    }

    [Fact]
    public async Task ScanningBarcodeWithMoreUnitsPlaysWarningAndLowersCount()
    {
        await using var context = app.NewContext();
        var cut = context.Open(Email, Password, "/warehouse/pick-list");
        // A barcode with several open lines; a scan picks one and should leave the card in place.
        var lines = OpenLines().GroupBy(x => x.Barcode).First(x => x.Count() > 1);
        // The card's avatar shows how many lines remain for the barcode.
        string Badge() => cut.FindAll(Card).Single(x => x.TextContent.Contains(lines.Key)).QuerySelector(".mud-avatar")!.TextContent.Trim();
        // With 3 lines the badge starts at 3 and should read 2 after one scan.
        cut.WaitForAssertion(() => Assert.Equal(lines.Count().ToString(), Badge()), AppExtensions.Wait);

        Scan(cut, lines.Key);

        cut.WaitForAssertion(() =>
        {
            Assert.Equal(["warning"], context.PlayedSounds());
            Assert.Equal((lines.Count() - 1).ToString(), Badge());
        }, AppExtensions.Wait);
        Assert.Equal(lines.Count() - 1, OpenLines().Count(x => x.Barcode == lines.Key));
    }

    [Fact]
    public async Task UnknownBarcodeShowsNotFoundAndPlaysError()
    {
        await using var context = app.NewContext();
        var cut = context.Open(Email, Password, "/warehouse/pick-list");
        // Line count before the scan, which an unknown barcode must leave unchanged.
        var before = OpenLines().Count;
        cut.WaitForAssertion(() => Assert.True(Cards(cut) > 0), AppExtensions.Wait);

        Scan(cut, "0000000000000");

        cut.WaitForAssertion(() =>
        {
            Assert.Equal(["error"], context.PlayedSounds());
            Assert.Contains("Ürün bulunamadı", cut.Markup);
        }, AppExtensions.Wait);
        Assert.Equal(before, OpenLines().Count);
    }

    [Fact]
    public async Task ConfirmingImageDialogPicksThatProduct()
    {
        await using var context = app.NewContext();
        var cut = context.Open(Email, Password, "/warehouse/pick-list");
        // Last takes a single-line barcode from the end of the list and Single its only line; the
        // test picks it through the image dialog, with no scan.
        var line = OpenLines().GroupBy(x => x.Barcode).Last(x => x.Count() == 1).Single();
        var before = OpenLines().Count(x => x.Barcode == line.Barcode);
        cut.WaitForAssertion(() => Assert.Contains(line.Barcode, cut.Markup), AppExtensions.Wait);

        // Clicking the card's image opens the dialog whose localized Apply button confirms the
        // pick.
        cut.Act(() => cut.FindAll(Card).Single(x => x.TextContent.Contains(line.Barcode)).QuerySelector("img")!.Click());
        cut.Act(() => cut.Find(".mud-dialog").QuerySelectorAll("button").Single(x => x.TextContent.Contains(cut.Localizer()["Apply"].Value)).Click());

        cut.WaitForAssertion(() =>
        {
            // Exactly one sound of any kind is played for the pick.
            Assert.Single(context.PlayedSounds());
            Assert.Equal(before - 1, OpenLines().Count(x => x.Barcode == line.Barcode));
        }, AppExtensions.Wait);
    }

    [Fact]
    public async Task MarketplaceFilterNarrowsCardsIsKeptForNextVisitAndClears()
    {
        var marketplace = "Hepsiburada";
        await using (var context = app.NewContext())
        {
            var cut = context.Open(Email, Password, "/warehouse/pick-list");
            var all = OpenLines();
            // Before filtering, one card per distinct barcode.
            cut.WaitForAssertion(() => Assert.Equal(all.Select(x => x.Barcode).Distinct().Count(), Cards(cut)), AppExtensions.Wait);

            // The marketplace select is found by its localized label.
            var select = cut.FindComponents<MudSelect<string>>().Single(x => x.Instance.Label == cut.Localizer()["Marketplaces"].Value);
            // Sets the selection to this one marketplace; cards only change once Apply is clicked.
            await cut.InvokeAsync(() => select.Instance.SelectedValuesChanged.InvokeAsync([marketplace]));
            cut.Act(() => cut.FindComponent<PickListFilter>().FindAll("button").Single(x => x.TextContent.Contains(cut.Localizer()["Apply"].Value)).Click());

            var expected = all.Where(x => x.Marketplace == marketplace).Select(x => x.Barcode).Distinct().Count();
            // The filter must drop some barcodes, or the count check below would pass without
            // filtering anything.
            Assert.True(expected < all.Select(x => x.Barcode).Distinct().Count());
            cut.WaitForAssertion(() => Assert.Equal(expected, Cards(cut)), AppExtensions.Wait);
        }

        // A new context with the kept session; the saved filter should already narrow the cards on
        // load.
        await using (var context = app.NewContext(keepSession: true))
        {
            var cut = context.Render<Components.Routes>();
            context.NavigateTo("/warehouse/pick-list");
            var lines = OpenLines();
            var expected = lines.Where(x => x.Marketplace == marketplace).Select(x => x.Barcode).Distinct().Count();
            cut.WaitForAssertion(() => Assert.Equal(expected, Cards(cut)), AppExtensions.Wait);

            // Clear drops the filter, so every distinct barcode should have its card again.
            cut.Act(() => cut.FindComponent<PickListFilter>().FindAll("button").Single(x => x.TextContent.Contains(cut.Localizer()["Clear"].Value)).Click());

            cut.WaitForAssertion(() => Assert.Equal(lines.Select(x => x.Barcode).Distinct().Count(), Cards(cut)), AppExtensions.Wait);
            // The stored filter no longer names the marketplace, so clearing also reached storage;
            // Result blocks until the read completes.
            Assert.DoesNotContain(marketplace, SecureStorage.Default.GetAsync("PickAndPackFilter").Result);
        }
    }
}
