/*
 * Code-behind base for the auth layout, adding nothing beyond its base layout component.
 */
using LannoZo.Mobile.Components.Libraries;

namespace LannoZo.Mobile.Components.Layout
{
    public class AuthLayoutRazor : BaseLayoutComponent
    {
    }
}
