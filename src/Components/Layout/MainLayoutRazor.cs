using LannoZo.Mobile.Components.Libraries;
using MudBlazor;
using static System.Net.Mime.MediaTypeNames;

namespace LannoZo.Mobile.Components.Layout
{
    /// <summary>
    /// Code-behind base for the main layout; shared behaviour comes from BaseLayoutComponent.
    /// </summary>
    public class MainLayoutRazor : BaseLayoutComponent
    {
    }
}
