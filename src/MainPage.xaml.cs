using CommunityToolkit.Maui.Views;
using LannoZo.Mobile.Views;
using Microsoft.JSInterop;

namespace LannoZo.Mobile;

public partial class MainPage : ContentPage
{
    public MainPage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Called from a search box's barcode icon: shows the camera popup on the main page, on the UI
    /// thread.
    /// </summary>
    [JSInvokable]
    public static Task OpenCameraPopup()
    {
        var page = Application.Current!.Windows[0].Page!;
        return page.Dispatcher.DispatchAsync(() => page.ShowPopup(new CameraPopup()));
    }
}
