// Stand-in for MAUI's BlazorWebView control (not served for plain net10.0): the control's surface
// that the app's XAML sets. A host reads HostPage and RootComponents and shows them in a browser.
using System.Collections.ObjectModel;

namespace Microsoft.AspNetCore.Components.WebView.Maui;

public class BlazorWebView : Microsoft.Maui.Controls.View
{
    public string? HostPage { get; set; }

    public ObservableCollection<RootComponent> RootComponents { get; } = new();
}

public class RootComponent
{
    public string? Selector { get; set; }

    public Type? ComponentType { get; set; }
}
