// Stand-in for the .NET MAUI Community Toolkit's popup (not served): a content view that a page
// shows by becoming its parent, and that closing detaches again.
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2021/maui/toolkit", "CommunityToolkit.Maui.Views")]

namespace CommunityToolkit.Maui.Views;

public class Popup : ContentView
{
    public Microsoft.Maui.Graphics.Size Size { get; set; }

    public void Close() => Parent = null;
}

public static class PopupExtensions
{
    public static void ShowPopup(this Page page, Popup popup) => popup.Parent = page;
}
