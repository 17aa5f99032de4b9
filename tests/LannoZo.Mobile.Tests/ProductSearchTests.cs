/*
 * Drives the product-search page in a signed-in bUnit context and checks what it shows for a
 * barcode against the same product read straight from the fixture's API. Search types a barcode
 * into the BarcodeSearch input and lets the render settle. SearchWithSettings repeats that until
 * colour chips appear, because the page loads its colour and size settings after it first shows.
 * Chip reads a chip's CSS class: the chosen colour carries "badge badge-warning" and the others
 * the light variant. Each test opens its own context on the shared fixture.
 */
using Bunit;
using LannoZo.Mobile.Components.Components;
using LannoZo.Mobile.Models.Products;
using MudBlazor;
using Xunit;

namespace LannoZo.Mobile.Tests;

/// <summary>
/// Sharing the AppFixture collection means xUnit runs these tests one after another with the other
/// classes in the collection, against the same backing data.
/// </summary>
[Collection(nameof(AppCollection))]
public class ProductSearchTests(AppFixture app)
{
    /// <summary>
    /// Itself one of the item barcodes, yet searching it brings up the whole product with both of
    /// its colours.
    /// </summary>
    private const string Barcode = "8680000000011";

    /// <summary>
    /// Change raises the input's change event once and does not wait for the result, so callers
    /// must wait for the markup they expect.
    /// </summary>
    private static void Search(IRenderedComponent<Components.Routes> cut, string barcode)
        => cut.Act(() => cut.FindComponent<BarcodeSearch>().Find("input").Change(barcode));

    /// <summary>
    /// Searches once the page has its colour and size settings, which it asks for after it shows.
    /// </summary>
    private static void SearchWithSettings(IRenderedComponent<Components.Routes> cut, string barcode)
    {
        // Each try searches again so the page renders with whatever settings it has by then; 20
        // tries 100 ms apart, plus each wait, bound how long the settings may take.
        for (var attempt = 0; attempt < 20; attempt++)
        {
            Search(cut, barcode);
            // Before the settings arrive the product shows with no colour and no rows.
            cut.WaitForAssertion(() => Assert.Contains("Basic Tişört", cut.Markup), AppExtensions.Wait);
            // Chips only render once the settings are there, so any chip means the page is ready.
            if (cut.FindAll(".mud-chip").Count > 0)
                return;
            Thread.Sleep(100);
        }
        Assert.Fail("The page never had its colour settings.");
    }

    /// <summary>
    /// Single throws unless exactly one chip's markup holds the value, so the value must be unique
    /// among the chips.
    /// </summary>
    private static string Chip(IRenderedComponent<Components.Routes> cut, string value)
        => cut.FindComponents<MudChip<string>>().Single(x => x.Markup.Contains(value)).Instance.Class!;

    [Fact]
    public async Task KnownBarcodeShowsProductFirstColourByNameItemsAndStock()
    {
        await using var context = app.NewContext();
        var cut = context.Open("depo@lannozo.test", "Depo123!", "/product-search");
        var product = app.Get<ProductByBarcodeDto>("Products/GetProductByBarcode/" + Barcode);
        // The sub-products with a Beyaz variant; because Beyaz is chosen first, their summed
        // Quantity is what the avatar should show.
        var white = product.Products.Where(x => x.Variants.Any(v => v.AttributeValue == "Beyaz")).ToList();

        SearchWithSettings(cut, Barcode);

        Assert.Contains(product.ProductName, cut.Markup);
        // Assert.All passes on an empty list, so this only rules out any sound other than success.
        Assert.All(context.PlayedSounds(), x => Assert.Equal("success", x));
        // The colours come in data order Siyah, Beyaz; sorted by name, Beyaz is first and chosen.
        Assert.Equal(["Beyaz", "Siyah"], cut.FindAll(".mud-chip").Select(x => x.TextContent.Trim()));
        Assert.Equal(white.Sum(x => x.Quantity).ToString(), cut.Find(".mud-avatar").TextContent.Trim());
        Assert.Equal("badge badge-warning", Chip(cut, "Beyaz"));
        Assert.Equal("badge badge-light-warning", Chip(cut, "Siyah"));
        // Header order, including one stock column per warehouse.
        Assert.Equal(["Barkod", "Beden", "Adet", "Merkez Depo", "Ankara Depo", "Liste Fiyatı", "Fiyat"], cut.FindAll(".dxbl-grid-table th").Select(x => x.TextContent));
        var rows = cut.FindAll(".dxbl-grid-table tbody tr");
        Assert.Equal(["8680000000021", "8680000000022"], rows.Select(x => x.QuerySelector("td")!.TextContent));
        Assert.Equal(["S", "M"], rows.Select(x => x.QuerySelectorAll("td")[1].TextContent));
        // Skip(3).Take(2) reads the two warehouse stock cells that follow barcode, size and
        // quantity.
        Assert.Equal(["4", "6"], rows[0].QuerySelectorAll("td").Skip(3).Take(2).Select(x => x.TextContent));
        // The second row's first warehouse stock of zero is shown inside a light-primary badge.
        Assert.Equal("0", rows[1].QuerySelectorAll("td")[3].QuerySelector(".badge-light-primary")!.TextContent);
    }

    [Fact]
    public async Task ChoosingAnotherColourShowsItsItemsAndImagesInOrder()
    {
        await using var context = app.NewContext();
        var cut = context.Open("depo@lannozo.test", "Depo123!", "/product-search");
        SearchWithSettings(cut, Barcode);
        Assert.Equal("badge badge-warning", Chip(cut, "Beyaz"));

        // Clicking the other chip should move the chosen class to it and swap the rows.
        cut.Act(() => cut.FindAll(".mud-chip").Single(x => x.TextContent.Contains("Siyah")).Click());

        cut.WaitForAssertion(() => Assert.Equal("badge badge-warning", Chip(cut, "Siyah")), AppExtensions.Wait);
        var rows = cut.FindAll(".dxbl-grid-table tbody tr");
        Assert.Equal(["8680000000011", "8680000000012"], rows.Select(x => x.QuerySelector("td")!.TextContent));
        Assert.Equal(["12", "3"], rows[0].QuerySelectorAll("td").Skip(3).Take(2).Select(x => x.TextContent));
        // Here the zero sits in the second warehouse column and uses the light-danger badge.
        Assert.Equal("0", rows[1].QuerySelectorAll("td")[4].QuerySelector(".badge-light-danger")!.TextContent);
        // Two shared images; the carousel shows the first by sort order, not by data order.
        Assert.Equal(2, cut.FindComponents<MudCarouselItem>().Count);
        // GetFileName drops any path before the file name in src, so only the image chosen first
        // is compared.
        Assert.Equal("tisort-siyah-on.svg", Path.GetFileName(cut.Find(".mud-carousel img").GetAttribute("src")));
    }

    [Fact]
    public async Task UnknownBarcodeShowsNotFoundPlaysErrorAndEmptyBarcodeClears()
    {
        await using var context = app.NewContext();
        var cut = context.Open("depo@lannozo.test", "Depo123!", "/product-search");

        // An unknown barcode plays exactly one error sound, checked on the next line.
        Search(cut, "0000000000000");
        cut.WaitForAssertion(() => Assert.Contains("Ürün bulunamadı", cut.Markup), AppExtensions.Wait);
        Assert.Equal(["error"], context.PlayedSounds());

        Search(cut, Barcode);
        cut.WaitForAssertion(() => Assert.NotEmpty(cut.FindAll(".dxbl-grid-table tbody tr")), AppExtensions.Wait);
        // Clearing the input must remove the grid, the chips and the carousel that the previous
        // search had shown.
        Search(cut, "");
        cut.WaitForAssertion(() => Assert.Empty(cut.FindAll(".dxbl-grid-table, .mud-chip, .mud-carousel")), AppExtensions.Wait);
    }
}
