/*
 * Renders the boss side menu as a dense MudNavMenu of four links. NavLink builds each one from a
 * route, an icon and a localizer key, and the key is shown as it stands when no translation
 * exists.
 */
using LannoZo.Mobile.Components.Libraries;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace LannoZo.Mobile.Components.Pages.Boss;

public class BossLeftMenu : BaseComponent
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Width", "100%");
        builder.AddComponentParameter(2, "Elevation", 0);
        builder.AddComponentParameter(3, "Class", "pt-1 bg-transparent");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudNavMenu>(5);
            paper.AddComponentParameter(6, "Rounded", true);
            paper.AddComponentParameter(7, "Margin", Margin.Dense);
            paper.AddComponentParameter(8, "Class", "pa-2 font-weight-light");
            paper.AddAttribute(9, "ChildContent", (RenderFragment)(menu =>
            {
                // The sales report link carries no period segment, unlike the dashboard cards'
                // links.
                NavLink(menu, "/boss/home", EpIcons.Dashboard, "Dashboard");
                NavLink(menu, "/boss/daily-sales-for-shop", EpIcons.SalesChart, "Sales Report For Shop");
                NavLink(menu, "/boss/sales-profitability", EpIcons.Chart, "Sales Profitability");
                NavLink(menu, "/boss/top-products", EpIcons.ReportProducts, "Top Products");
            }));
            paper.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void NavLink(RenderTreeBuilder builder, string href, string icon, string text)
    {
        // Every call reuses sequence numbers 10 to 15, so SetKey with the href is what keeps the
        // links apart when the menu renders again. Two links with the same href would give
        // duplicate sibling keys.
        builder.OpenComponent<MudNavLink>(10);
        builder.SetKey(href);
        builder.AddComponentParameter(11, "Href", href);
        builder.AddComponentParameter(12, "Icon", icon);
        builder.AddComponentParameter(13, "IconColor", Color.Primary);
        builder.AddAttribute(14, "ChildContent", (RenderFragment)(link => link.AddContent(15, Localizer[text])));
        builder.CloseComponent();
    }
}
