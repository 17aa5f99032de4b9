/*
 * Exposes a single MudTheme instance built with MudBlazor's default settings.
 */
using MudBlazor;

namespace LannoZo.Mobile.Components.Libraries;

public static class AppTheme
{
    public static MudTheme Default { get; } = new();
}
