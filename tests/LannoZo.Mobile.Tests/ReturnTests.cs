/*
 * Drives the return-search page: a tracking number is typed in, the claim's items show, items are
 * ticked by barcode, then approved or rejected. Search signs in, opens a fresh page and types the
 * number; Tick finds an item row by its barcode; OpenRejectDialog combines both and waits until
 * the dialog's Create button is disabled for lack of a reason. ChooseReason sets the reason
 * select's value through its ValueChanged callback instead of opening the list. The rejection test
 * reads the fixture's Store under its Gate lock to see what the server received.
 */
using Bunit;
using LannoZo.Mobile.Components.Components;
using LannoZo.Mobile.Components.Pages.Warehouse;
using MudBlazor;
using Xunit;

namespace LannoZo.Mobile.Tests;

[Collection(nameof(AppCollection))]
public class ReturnTests(AppFixture app)
{
    /// <summary>
    /// Two tracking numbers whose claims come from different marketplaces, which is why their
    /// reject reasons differ.
    /// </summary>
    private const string Trendyol = "7300000001", Hepsiburada = "7300000002";
    private const string Item = ".claim-item";

    /// <summary>
    /// Signs in and renders a new page on every call, so a test calls it once per context.
    /// </summary>
    private IRenderedComponent<Components.Routes> Search(Bunit.BunitContext context, string trackingNumber)
    {
        var cut = context.Open("depo@lannozo.test", "Depo123!", "/return-search");
        cut.Act(() => cut.FindComponent<BarcodeSearch>().Find("input").Change(trackingNumber));
        return cut;
    }

    /// <summary>
    /// The barcode must match exactly one item row; Change(true) ticks that row's checkbox.
    /// </summary>
    private static void Tick(IRenderedComponent<Components.Routes> cut, string barcode)
        => cut.Act(() => cut.FindAll(Item).Single(x => x.TextContent.Contains(barcode)).QuerySelector("input[type=checkbox]")!.Change(true));

    /// <summary>
    /// Ticks one Trendyol item and opens the reject dialog, whose Create waits for a reason.
    /// </summary>
    private IRenderedComponent<Components.Routes> OpenRejectDialog(Bunit.BunitContext context)
    {
        var cut = Search(context, Trendyol);
        cut.WaitForAssertion(() => Assert.Contains("8680000000021", cut.Markup), AppExtensions.Wait);
        Tick(cut, "8680000000021");
        cut.Press("Reject");
        // Create is found by its localized text; waiting for it to be disabled confirms the dialog
        // has rendered and no reason is chosen yet.
        cut.WaitForAssertion(() => Assert.True(cut.FindComponent<ReturnReject>().FindAll("button").Single(x => x.TextContent.Contains(cut.Localizer()["Create"].Value)).HasAttribute("disabled")), AppExtensions.Wait);
        return cut;
    }

    /// <summary>
    /// InvokeAsync runs the callback on the renderer's dispatcher, as a user choice would, without
    /// opening the dropdown.
    /// </summary>
    private static Task ChooseReason(IRenderedComponent<Components.Routes> cut, string reasonId)
        => cut.InvokeAsync(() => cut.FindComponent<ReturnReject>().FindComponent<MudSelect<string>>().Instance.ValueChanged.InvokeAsync(reasonId));

    [Fact]
    public async Task TrackingNumberShowsItsClaimAndPlaysSuccess()
    {
        await using var context = app.NewContext();
        var cut = Search(context, Hepsiburada);

        // The claim number appearing shows the search finished before the sound and details are
        // checked.
        cut.WaitForAssertion(() => Assert.Contains("HB40002", cut.Markup), AppExtensions.Wait);
        Assert.Equal(["success"], context.PlayedSounds());
        Assert.Contains("Mehmet Arslan", cut.Markup);
        // This background colour appears in the markup for this claim.
        Assert.Contains("background-color:#f6c000", cut.Markup);
        var item = Assert.Single(cut.FindAll(Item));
        Assert.Contains("Spor Ayakkabı", item.TextContent);
        Assert.Contains("Numara büyük geldi", item.TextContent);
    }

    [Fact]
    public async Task UnknownTrackingNumberShowsServersMessageAndPlaysError()
    {
        await using var context = app.NewContext();
        var cut = Search(context, "7399999999");

        cut.WaitForAssertion(() => Assert.Contains("Bu takip numarasına ait açık iade bulunamadı.", cut.Markup), AppExtensions.Wait);
        Assert.Equal(["error"], context.PlayedSounds());
        Assert.Empty(cut.FindAll(Item));
    }

    [Fact]
    public async Task ApprovingTickedItemClearsPageAndRemovesItFromClaim()
    {
        await using var context = app.NewContext();
        var cut = Search(context, Trendyol);
        cut.WaitForAssertion(() => Assert.Contains("8680000000011", cut.Markup), AppExtensions.Wait);
        // Item count before approval, compared after the claim is loaded again.
        var before = cut.FindAll(Item).Count;

        Tick(cut, "8680000000011");
        cut.Press("Approve");

        // The claim number leaving the markup shows the page was cleared after approving.
        cut.WaitForAssertion(() => Assert.DoesNotContain("TY30001", cut.Markup), AppExtensions.Wait);
        // Searching again reloads the claim from the server, so one item fewer proves the approval
        // removed it there and not only on the page.
        cut.Act(() => cut.FindComponent<BarcodeSearch>().Find("input").Change(Trendyol));
        cut.WaitForAssertion(() => Assert.Equal(before - 1, cut.FindAll(Item).Count), AppExtensions.Wait);
        Assert.DoesNotContain(cut.FindAll(Item), x => x.TextContent.Contains("8680000000011"));
    }

    [Fact]
    public async Task RejectingWithReasonSendsItAndClearsPage()
    {
        await using var context = app.NewContext();
        var cut = OpenRejectDialog(context);

        await ChooseReason(cut, "TY-2");
        cut.Press("Create");

        cut.WaitForAssertion(() =>
        {
            // Both the dialog closing and the page clearing are awaited together, as they follow
            // the same Create.
            Assert.Empty(cut.FindComponents<ReturnReject>());
            Assert.DoesNotContain("TY30001", cut.Markup);
        }, AppExtensions.Wait);
        // The Store is shared with the fake server, so reading it under Gate keeps this read from
        // overlapping a request that writes to it.
        lock (app.Store.Gate)
        {
            var rejection = app.Store.Rejections.Single(x => x.ReasonId == "TY-2");
            Assert.Equal("Trendyol", rejection.Platform);
            // Only the one ticked item's id was sent with the rejection.
            Assert.Single(rejection.Ids);
        }
    }

    [Fact]
    public async Task PhotoButtonsWithNoPickerShowTheirErrorAndLeaveDialogReady()
    {
        await using var context = app.NewContext();
        var cut = OpenRejectDialog(context);
        await ChooseReason(cut, "TY-2");

        // Off a phone the file picker and the camera throw.
        cut.Act(() => cut.FindComponent<ReturnReject>().FindAll(".mud-fab")[0].Click());
        cut.WaitForAssertion(() => Assert.Contains("Resim seçme hatası", cut.Markup), AppExtensions.Wait);
        // No Loading component is left after the error, so the dialog is not stuck in a busy
        // state.
        Assert.Empty(cut.FindComponent<ReturnReject>().FindComponents<Loading>());
        // The second button is the camera; it too must fail with its own message.
        cut.Act(() => cut.FindComponent<ReturnReject>().FindAll(".mud-fab")[1].Click());
        cut.WaitForAssertion(() => Assert.Contains("Fotoğraf çekme hatası", cut.Markup), AppExtensions.Wait);
    }

    [Fact]
    public async Task RejectReasonsFollowTheClaimsPlatform()
    {
        await using var context = app.NewContext();
        var cut = Search(context, Hepsiburada);
        cut.WaitForAssertion(() => Assert.Contains("HB40002", cut.Markup), AppExtensions.Wait);
        cut.Press("Reject");

        // MouseDown on the select opens its list; inside WaitForAssertion it is retried until the
        // dialog and its select exist.
        cut.WaitForAssertion(() => cut.FindComponent<ReturnReject>().Find(".mud-input-control.mud-select").MouseDown(), AppExtensions.Wait);

        // Only the second claim's marketplace reasons are listed, unlike the TY- reasons chosen
        // for the other claim.
        cut.WaitForAssertion(() => Assert.Equal(["Ambalaj hasarlı", "Farklı ürün gönderilmiş"],
            cut.FindAll(".mud-popover-open .mud-list-item-text").Select(x => x.TextContent.Trim())), AppExtensions.Wait);
    }
}
