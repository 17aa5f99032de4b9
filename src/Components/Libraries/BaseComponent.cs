using LannoZo.Mobile.Models.Identity;
using LannoZo.Mobile.Services.Concrete;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace LannoZo.Mobile.Components.Libraries;

/// <summary>
/// Base of every component: localized texts, snackbars, the dark mode flag and the signed-in user.
/// </summary>
public class BaseComponent : ComponentBase
{
    [Inject] public IStringLocalizer<BaseComponent> Localizer { get; set; }
    [Inject] public ISnackbar Snackbar { get; set; }
    [Inject] public DarkModeService DarkModeService { get; set; }
    [Inject] public UserInfo UserInfo { get; set; }

    protected bool Loading { get; set; }
}
