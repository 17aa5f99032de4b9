// Stand-in for the camera barcode scanner (a device): the view's settings, and a detected code
// as its input, reported as the scanner reports a finished detection.
using Microsoft.Maui.Controls;

namespace BarcodeScanning;

public class BarcodeResult(string rawValue)
{
    public string RawValue { get; } = rawValue;
}

public class OnDetectionFinishedEventArg(List<BarcodeResult> barcodeResults) : EventArgs
{
    public List<BarcodeResult> BarcodeResults { get; } = barcodeResults;
}

public class CameraView : View
{
    public bool CameraEnabled { get; set; }
    public bool AimMode { get; set; }
    public bool ViewfinderMode { get; set; }
    public bool PauseScanning { get; set; }

    public event EventHandler<OnDetectionFinishedEventArg>? OnDetectionFinished;

    /// <summary>
    /// The device input: the camera saw this code. Nothing is reported while scanning is paused.
    /// </summary>
    public void Detect(string rawValue)
    {
        if (!PauseScanning)
            OnDetectionFinished?.Invoke(this, new OnDetectionFinishedEventArg([new BarcodeResult(rawValue)]));
    }
}
