/*
 * Shows a camera popup that scans barcodes. When the popup is attached to a parent it asks for
 * camera permission, then turns on the camera and a looping dashed-border animation if access is
 * granted, or closes itself if not. When it is detached it turns off the camera and stops both
 * animations. Two scan lines start sweeping once the line container first gets a size, and the
 * shared _scanLineAnimating flag stops both loops. The first detected barcode is published through
 * BarcodeService, and then the popup closes.
 */
using BarcodeScanning;
using LannoZo.Mobile.Services;
using Microsoft.Maui.ApplicationModel;
using CommunityToolkit.Maui.Views;
using System.Linq;

namespace LannoZo.Mobile.Views;

public partial class CameraPopup : Popup
{

    private Animation? _dashAnimation;
    private bool _scanLineAnimating;
    private Task? _topLineTask;
    private Task? _bottomLineTask;

	public CameraPopup()
	{
		InitializeComponent();
        LineContainer.SizeChanged += OnLineContainerSizeChanged;
	}

    protected override async void OnParentSet()
    {
        base.OnParentSet();

        // A null Parent means the popup has been removed, so this branch also serves as teardown.
        if (Parent is not null)
        {
            var status = await Permissions.CheckStatusAsync<Permissions.Camera>();

            if (status != PermissionStatus.Granted)
            {
                status = await Permissions.RequestAsync<Permissions.Camera>();
            }

            if (status == PermissionStatus.Granted)
            {
                PopupCamera.CameraEnabled = true;
                StartDashAnimation();
            }
            else
            {
                Close();
            }
        }
        else
        {
            PopupCamera.CameraEnabled = false;
            StopDashAnimation();
            StopScanLineAnimations();
        }
    }

    private void StartDashAnimation()
    {
        // The offset runs from 0 to 9 over each 1000 ms cycle, and because the repeat callback
        // returns true it restarts until it is aborted by name.
        _dashAnimation = new Animation(
            v => AnimatedFrame.StrokeDashOffset = v,
            0, 9);

        _dashAnimation.Commit(AnimatedFrame, "DashOffsetAnimation",
            16, 1000, Easing.Linear, null, () => true);
    }

    private void StopDashAnimation()
    {
        if (_dashAnimation is not null)
        {
            AnimatedFrame.AbortAnimation("DashOffsetAnimation");
            AnimatedFrame.StrokeDashOffset = 0;
            _dashAnimation = null;
        }
    }

    private void OnLineContainerSizeChanged(object? sender, EventArgs e)
    {
        // Unsubscribing first makes this run only once; the sweep distance can't be computed until
        // the container has a height.
        LineContainer.SizeChanged -= OnLineContainerSizeChanged;
        SetupScanLines();
        StartScanLineAnimations();
    }

    private void SetupScanLines()
    {
        TopScanLine.TranslationY = 0;
        BottomScanLine.TranslationY = 0;
    }

    private void StartScanLineAnimations()
    {
        _scanLineAnimating = true;
        _topLineTask = AnimateTopScanLine();
        _bottomLineTask = AnimateBottomScanLine();
    }

    private void StopScanLineAnimations()
    {
        _scanLineAnimating = false;
        TopScanLine.TranslationY = 0;
        BottomScanLine.TranslationY = 0;
        _topLineTask = null;
        _bottomLineTask = null;
    }

    private async Task AnimateTopScanLine()
    {
        // The line travels the container height less its own thickness, e.g. 300 - 2 = 298;
        // Math.Max keeps a container that is too small at 0.
        double maxY = Math.Max(0,
            LineContainer.Height - TopScanLine.StrokeThickness);

        while (_scanLineAnimating)
        {
            await TopScanLine.TranslateTo(
                0, maxY, 1500, Easing.Linear);
            // The flag is checked after each 1500 ms leg, so a stop takes effect when the current
            // leg ends.
            if (!_scanLineAnimating) break;

            await TopScanLine.TranslateTo(
                0, 0, 1500, Easing.Linear);
            if (!_scanLineAnimating) break;
        }
    }

    private async Task AnimateBottomScanLine()
    {
        double maxY = Math.Max(0,
            LineContainer.Height - BottomScanLine.StrokeThickness);
        // Starting at the bottom makes this line sweep opposite to the top one.
        BottomScanLine.TranslationY = maxY;

        while (_scanLineAnimating)
        {
            await BottomScanLine.TranslateTo(
                0, 0, 1500, Easing.Linear);
            if (!_scanLineAnimating) break;

            await BottomScanLine.TranslateTo(
                0, maxY, 1500, Easing.Linear);
            if (!_scanLineAnimating) break;
        }
    }

    private void CameraView_OnDetectionFinished(object? sender, OnDetectionFinishedEventArg e)
    {
        if (e.BarcodeResults.Count > 0)
        {
            var barcode = e.BarcodeResults.First();
            // Only the first result is used, and scanning is paused before the code is published.
            PopupCamera.PauseScanning = true;

            // publish barcode to any listeners
            BarcodeService.RaiseBarcodeScanned(barcode.RawValue);

            // close this popup
            Close();

            return;
        }
    }

    private void CloseButton_Clicked(object? sender, EventArgs e)
    {
        Close();
    }



}
