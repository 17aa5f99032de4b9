/*
 * Renders the right-hand drawer menu in code: the user's full name, a language group that reflects
 * and changes the current culture, a dark-mode switch and a logout link. Labels come from
 * Localizer, so they follow the active culture. The switch writes DarkModeService.Status directly.
 * Language choice and logout are handed to ChangeLanguage and LogOutAsync from RightMenuRazor.
 */
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Services.Concrete;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using System.Globalization;

namespace LannoZo.Mobile.Components.Layout;

public class RightMenu : RightMenuRazor
{
    /// <summary>
    /// A transparent, flat MudPaper fills the drawer width and hosts the nav menu.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Width", "100%");
        builder.AddComponentParameter(2, "Elevation", 0);
        builder.AddComponentParameter(3, "Class", "py-1 bg-transparent");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)BuildNavMenu);
        builder.CloseComponent();
    }

    private void BuildNavMenu(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudNavMenu>(5);
        builder.AddComponentParameter(6, "Color", Color.Primary);
        builder.AddComponentParameter(7, "Rounded", true);
        builder.AddComponentParameter(8, "Margin", Margin.Normal);
        builder.AddComponentParameter(9, "Class", "pa-2");
        builder.AddAttribute(10, "ChildContent", (RenderFragment)BuildMenuItems);
        builder.CloseComponent();
    }

    private void BuildMenuItems(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudNavLink>(11);
        builder.AddComponentParameter(12, "Class", "fw-bolder my-2");
        builder.AddComponentParameter(13, "Icon", EpIcons.Account);
        // The null-conditional renders empty link text instead of throwing when UserInfo is null.
        builder.AddAttribute(14, "ChildContent", (RenderFragment)(content => content.AddContent(15, UserInfo?.FullName)));
        builder.CloseComponent();

        // Only the exact culture name tr-TR counts as Turkish; any other culture, for example
        // de-DE, shows the US flag and the English label.
        var isTurkish = CultureInfo.CurrentCulture.Name == "tr-TR";
        string languageIcon = isTurkish ? EpIcons.Flags.Turkey : EpIcons.Flags.UnitedStates;
        LocalizedString languageName = isTurkish ? Localizer["Turkish"] : Localizer["English"];

        builder.OpenComponent<MudNavGroup>(16);
        builder.AddComponentParameter(17, "ExpandIcon", EpIcons.Down);
        builder.AddComponentParameter(18, "Icon", languageIcon);
        // With Turkish active, the title is the localized Language text followed by the localized
        // Turkish name in parentheses.
        builder.AddComponentParameter(19, "Title", $"{Localizer["Language"]} ({languageName})");
        builder.AddAttribute(20, "ChildContent", (RenderFragment)BuildLanguageLinks);
        builder.CloseComponent();

        builder.OpenComponent<MudDivider>(32);
        builder.AddComponentParameter(33, "DividerType", DividerType.Middle);
        builder.AddComponentParameter(34, "Class", "my-2");
        builder.CloseComponent();

        builder.OpenComponent<MudSwitch<bool>>(36);
        builder.AddComponentParameter(37, "Color", Color.Inherit);
        // The label names the current mode, DarkMode when Status is true and LightMode otherwise;
        // the cast takes the LocalizedString's text.
        builder.AddComponentParameter(38, "Label", (string)(DarkModeService.Status ? Localizer["DarkMode"] : Localizer["LightMode"]));
        builder.AddComponentParameter(39, "Value", DarkModeService.Status);
        // Value plus ValueChanged binds the switch two-way, so flipping it updates the shared
        // service that MainLayout reads for the theme and the logo.
        builder.AddComponentParameter(40, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => DarkModeService.Status = value));
        builder.CloseComponent();

        builder.OpenComponent<MudDivider>(42);
        builder.AddComponentParameter(43, "DividerType", DividerType.Middle);
        builder.AddComponentParameter(44, "Class", "my-2");
        builder.CloseComponent();

        builder.OpenComponent<MudNavLink>(46);
        // Logout runs LogOutAsync on click; the link has no Href.
        builder.AddComponentParameter(47, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, LogOutAsync));
        builder.AddComponentParameter(48, "Class", "fw-bolder");
        builder.AddComponentParameter(49, "Icon", EpIcons.LogOut);
        builder.AddAttribute(50, "ChildContent", (RenderFragment)(content => content.AddContent(51, (string)Localizer["Logout"])));
        builder.CloseComponent();
    }

    private void BuildLanguageLinks(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudNavLink>(21);
        // Each link passes a fixed culture name to ChangeLanguage; these names must match the
        // tr-TR check above for the group's icon and title to reflect the choice.
        builder.AddComponentParameter(22, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { ChangeLanguage("tr-TR"); }));
        builder.AddComponentParameter(23, "Icon", EpIcons.Flags.Turkey);
        builder.AddAttribute(24, "ChildContent", (RenderFragment)(content => content.AddContent(25, (string)Localizer["Turkish"])));
        builder.CloseComponent();

        builder.OpenComponent<MudNavLink>(27);
        builder.AddComponentParameter(28, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { ChangeLanguage("en-US"); }));
        builder.AddComponentParameter(29, "Icon", EpIcons.Flags.UnitedStates);
        builder.AddAttribute(30, "ChildContent", (RenderFragment)(content => content.AddContent(31, (string)Localizer["English"])));
        builder.CloseComponent();
    }
}
