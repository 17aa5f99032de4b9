using LannoZo.Mobile.Models.Identity;
using LannoZo.Mobile.Services.Concrete;
using Microsoft.AspNetCore.Components;

namespace LannoZo.Mobile.Components.Libraries;

/// <summary>
/// Base of the layouts: drawer states, and a re-render whenever dark mode changes so the theme
/// and the logo follow the switch.
/// </summary>
public class BaseLayoutComponent : LayoutComponentBase, IDisposable
{
    [Inject] public DarkModeService DarkModeService { get; set; }
    [Inject] public UserInfo UserInfo { get; set; }

    protected bool LeftMenuStatus { get; set; }
    protected bool RightMenuStatus { get; set; }

    protected override void OnInitialized() => DarkModeService.DarkModeChanged += OnDarkModeChanged;

    private void OnDarkModeChanged() => InvokeAsync(StateHasChanged);

    protected void LeftMenuToggleDrawer() => LeftMenuStatus = !LeftMenuStatus;

    protected void RightMenuToggleDrawer() => RightMenuStatus = !RightMenuStatus;

    public void Dispose() => DarkModeService.DarkModeChanged -= OnDarkModeChanged;
}
