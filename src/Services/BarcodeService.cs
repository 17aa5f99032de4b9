namespace LannoZo.Mobile.Services;

public static class BarcodeService
{
    /// <summary>
    /// Fired when a barcode is successfully scanned.
    /// </summary>
    public static event Action<string>? BarcodeScanned;

    /// <summary>
    /// Invoke this from your camera‐popup or page to notify listeners.
    /// </summary>
    public static void RaiseBarcodeScanned(string code)
    {
        // With no subscribers the code is dropped; handlers run on the caller's thread, which here
        // is the scanner callback.
        BarcodeScanned?.Invoke(code);
    }
}
