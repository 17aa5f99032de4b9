/*
 * Builds the app shell in code. It adds a theme stylesheet chosen by dark mode and the fixed
 * stylesheets, then wraps the MudBlazor providers and layout in a CascadingValue of
 * DarkModeService. The layout holds an app bar, a left drawer whose menu depends on the user's
 * account type, a right drawer with RightMenu, and the main content showing Body. Drawer open
 * states are read from and written back to LeftMenuStatus and RightMenuStatus, and the theme
 * provider writes dark-mode changes to DarkModeService.Status. Each nested region is built by its
 * own RenderFragment method.
 */
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Components.Pages.Boss;
using LannoZo.Mobile.Components.Pages.Warehouse;
using LannoZo.Mobile.Core.Enums;
using LannoZo.Mobile.Services.Concrete;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace LannoZo.Mobile.Components.Layout;

public class MainLayout : MainLayoutRazor
{
    /// <summary>
    /// This is emitted as raw markup after the theme link; the data: icon link keeps the browser
    /// from requesting a favicon.
    /// </summary>
    private const string Stylesheets =
        "\n    <link rel=\"stylesheet\" href=\"/css/bootstrap/bootstrap.min.css\">" +
        "\n    <link href=\"_content/MudBlazor/MudBlazor.min.css\" rel=\"stylesheet\">" +
        "\n    <link rel=\"stylesheet\" href=\"/css/app.css\">" +
        "\n    <link href=\"/css/custom.css\" rel=\"stylesheet\">" +
        "\n    <link rel=\"icon\" href=\"data:,\">";

    /// <summary>
    /// Sequence numbers are fixed literals for each call site, so the renderer's diff can match
    /// frames between renders; keep them unique and rising when adding elements.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // For example, Status true yields fluent-dark.bs5.min.css and false yields
        // fluent-light.bs5.min.css, so toggling dark mode swaps the DevExpress theme on the next
        // render.
        var themeMode = DarkModeService.Status ? "dark" : "light";

        builder.OpenElement(0, "link");
        builder.AddAttribute(1, "rel", "stylesheet");
        builder.AddAttribute(2, "href", $"/_content/DevExpress.Blazor.Themes/fluent-{themeMode}.bs5.min.css");
        builder.CloseElement();
        builder.AddMarkupContent(3, Stylesheets);

        // Cascading the service lets any descendant receive it as a cascading parameter.
        builder.OpenComponent<CascadingValue<DarkModeService>>(4);
        builder.AddComponentParameter(5, "Value", DarkModeService);
        builder.AddComponentParameter(6, "ChildContent", (RenderFragment)BuildProviders);
        builder.CloseComponent();
    }

    private void BuildProviders(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudThemeProvider>(7);
        builder.AddComponentParameter(8, "Theme", AppTheme.Default);
        builder.AddComponentParameter(9, "IsDarkMode", DarkModeService.Status);
        // Together with IsDarkMode this forms a two-way binding: changes that MudThemeProvider
        // reports are stored back into the service.
        builder.AddComponentParameter(10, "IsDarkModeChanged", EventCallback.Factory.Create<bool>(this, value => DarkModeService.Status = value));
        builder.CloseComponent();

        builder.OpenComponent<MudSnackbarProvider>(12);
        builder.CloseComponent();

        builder.OpenComponent<MudPopoverProvider>(14);
        builder.CloseComponent();

        builder.OpenComponent<MudDialogProvider>(16);
        // These set the defaults for dialogs hosted by this provider: centered, full width up to
        // Medium, with a close button, and neither a backdrop click nor the Escape key closes
        // them.
        builder.AddComponentParameter(17, "Position", DialogPosition.Center);
        builder.AddComponentParameter(18, "CloseButton", true);
        builder.AddComponentParameter(19, "FullWidth", true);
        builder.AddComponentParameter(20, "MaxWidth", MaxWidth.Medium);
        builder.AddComponentParameter(21, "BackdropClick", false);
        builder.AddComponentParameter(22, "CloseOnEscapeKey", false);
        builder.CloseComponent();

        builder.OpenComponent<MudLayout>(24);
        builder.AddAttribute(25, "ChildContent", (RenderFragment)BuildLayout);
        builder.CloseComponent();
    }

    private void BuildLayout(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudAppBar>(26);
        builder.AddComponentParameter(27, "Elevation", 0);
        builder.AddComponentParameter(28, "Class", "shadow-sm");
        builder.AddAttribute(29, "ChildContent", (RenderFragment)BuildAppBar);
        builder.CloseComponent();

        builder.OpenComponent<MudDrawer>(50);
        builder.AddComponentParameter(51, "Elevation", 1);
        builder.AddComponentParameter(52, "Breakpoint", Breakpoint.Lg);
        builder.AddComponentParameter(53, "Variant", DrawerVariant.Persistent);
        // Open and OpenChanged bind the drawer state to LeftMenuStatus, so a change the drawer
        // makes itself is written back.
        builder.AddComponentParameter(54, "Open", LeftMenuStatus);
        builder.AddComponentParameter(55, "OpenChanged", EventCallback.Factory.Create<bool>(this, value => LeftMenuStatus = value));
        builder.AddAttribute(56, "ChildContent", (RenderFragment)BuildLeftMenu);
        builder.CloseComponent();

        builder.OpenComponent<MudDrawer>(60);
        builder.AddComponentParameter(61, "Anchor", Anchor.End);
        builder.AddComponentParameter(62, "Width", "250px");
        builder.AddComponentParameter(63, "Elevation", 1);
        builder.AddComponentParameter(64, "Breakpoint", Breakpoint.Md);
        builder.AddComponentParameter(65, "Variant", DrawerVariant.Persistent);
        builder.AddComponentParameter(66, "Open", RightMenuStatus);
        builder.AddComponentParameter(67, "OpenChanged", EventCallback.Factory.Create<bool>(this, value => RightMenuStatus = value));
        builder.AddAttribute(68, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<RightMenu>(69);
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudMainContent>(71);
        // Body, the page content handed to the layout, is placed inside MudMainContent beside the
        // drawers.
        builder.AddAttribute(72, "ChildContent", (RenderFragment)(content => content.AddContent(73, Body)));
        builder.CloseComponent();
    }

    private void BuildAppBar(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudIconButton>(30);
        builder.AddComponentParameter(31, "Icon", EpIcons.Menu);
        builder.AddComponentParameter(32, "Edge", Edge.Start);
        builder.AddComponentParameter(33, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, LeftMenuToggleDrawer));
        builder.CloseComponent();

        builder.OpenComponent<MudLink>(35);
        builder.AddComponentParameter(36, "Href", "/");
        // Absolute positioning centers the logo in the bar, independent of the buttons on either
        // side.
        builder.AddComponentParameter(37, "Style", "position: absolute; left: 50%; transform: translateX(-50%);");
        builder.AddAttribute(38, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudImage>(39);
            // The logo follows dark mode: logo-dark.png when Status is true, logo.png otherwise.
            content.AddComponentParameter(40, "Src", DarkModeService.Status ? "images/logo-dark.png" : "images/logo.png");
            content.AddComponentParameter(41, "Alt", "Logo");
            content.AddComponentParameter(42, "Height", 42);
            content.CloseComponent();
        }));
        builder.CloseComponent();

        // The spacer pushes the account button to the far end of the bar.
        builder.OpenComponent<MudSpacer>(44);
        builder.CloseComponent();

        builder.OpenComponent<MudIconButton>(46);
        builder.AddComponentParameter(47, "Icon", EpIcons.Account);
        builder.AddComponentParameter(48, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, RightMenuToggleDrawer));
        builder.CloseComponent();
    }

    private void BuildLeftMenu(RenderTreeBuilder builder)
    {
        // Only BossUser and WarehouseUser get a menu; any other account type leaves the left
        // drawer empty.
        switch (UserInfo.AccountType)
        {
            case AccountType.BossUser:
                builder.OpenComponent<BossLeftMenu>(57);
                builder.CloseComponent();
                break;
            case AccountType.WarehouseUser:
                builder.OpenComponent<WarehouseLeftMenu>(58);
                builder.CloseComponent();
                break;
        }
    }
}
