using System.Globalization;
using LannoZo.Mobile.Models.Identity;
using LannoZo.Mobile.Services.Concrete;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace LannoZo.Mobile.Components.Libraries;

/// <summary>
/// Base of the layouts: drawer states, and a re-render whenever dark mode changes so the theme
/// and the logo follow the switch. The page's lang follows the app's language, so the browser
/// capitalises texts by that language's rules.
/// </summary>
public class BaseLayoutComponent : LayoutComponentBase, IDisposable
{
    [Inject] public DarkModeService DarkModeService { get; set; }
    [Inject] public UserInfo UserInfo { get; set; }
    [Inject] public IJSRuntime JSRuntime { get; set; }

    protected bool LeftMenuStatus { get; set; }
    protected bool RightMenuStatus { get; set; }

    protected override void OnInitialized() => DarkModeService.DarkModeChanged += OnDarkModeChanged;

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
            await JSRuntime.InvokeVoidAsync("setLanguage", CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
    }

    private void OnDarkModeChanged() => InvokeAsync(StateHasChanged);

    protected void LeftMenuToggleDrawer() => LeftMenuStatus = !LeftMenuStatus;

    protected void RightMenuToggleDrawer() => RightMenuStatus = !RightMenuStatus;

    public void Dispose() => DarkModeService.DarkModeChanged -= OnDarkModeChanged;
}
