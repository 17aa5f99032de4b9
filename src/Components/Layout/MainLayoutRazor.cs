/*
 * Code-behind base for the main layout, adding nothing beyond its base layout component.
 */
using LannoZo.Mobile.Components.Libraries;
using MudBlazor;

namespace LannoZo.Mobile.Components.Layout
{
    public class MainLayoutRazor : BaseLayoutComponent
    {
    }
}
