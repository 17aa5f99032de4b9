/*
 * Checks that a barcode detected by the camera popup's scanner reaches the BarcodeSearch box. The
 * box must hand the code to its OnValueChanged callback, pause the camera's scanning and leave its
 * own input empty.
 */
using BarcodeScanning;
using Bunit;
using LannoZo.Mobile.Components.Components;
using LannoZo.Mobile.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.Maui.Controls;
using Xunit;

namespace LannoZo.Mobile.Tests;

[Collection(nameof(AppCollection))]
public class CameraTests(AppFixture app)
{
    [Fact]
    public async Task DetectionOnPopupReachesSearchBoxWhichHandsItOnAndClears()
    {
        await using var context = app.NewContext();
        var received = new List<string>();
        var search = context.Render<BarcodeSearch>(p => p.Add(x => x.OnValueChanged, (string value) => received.Add(value)));
        var camera = new CameraPopup().FindByName<CameraView>("PopupCamera");

        // On the phone the scanner reports on the UI thread, which is also the web view's.
        await search.InvokeAsync(() => camera.Detect("8680000000011"));

        // The callback may also receive empty values as the box clears itself, so the last
        // non-empty one is taken.
        search.WaitForAssertion(() => Assert.Equal("8680000000011", received.Last(x => !string.IsNullOrEmpty(x))), AppExtensions.Wait);
        Assert.True(camera.PauseScanning);
        Assert.True(string.IsNullOrEmpty(search.Find("input").GetAttribute("value")));
    }
}
