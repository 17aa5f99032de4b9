/*
 * Builds the warehouse home page entirely in code through a RenderTreeBuilder rather than Razor
 * markup. It reads the Loading flag, the Picked, Packed and Shipped figures and the Localizer from
 * the inherited WarehouseHomeRazor base. BuildRenderTree wraps everything in a full-height
 * container and a PageComponent, whose Content fragment is RenderContent. RenderContent shows a
 * loading indicator or three progress sections followed by a fixed footer. Each progress section
 * turns a done count and a not-yet count into a percentage bar and two count cards, and the footer
 * holds three navigation shortcuts.
 */
using LannoZo.Mobile.Components.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using LoadingIndicator = LannoZo.Mobile.Components.Components.Loading;

namespace LannoZo.Mobile.Components.Pages.Warehouse;

/// <summary>
/// The page is reachable at this address, and the route is the only entry point declared here.
/// </summary>
[Route("/warehouse/home")]
public class Home : WarehouseHomeRazor
{
    /// <summary>
    /// Each icon constant is inline SVG markup that RenderShortcut hands to MudIcon as its Icon
    /// value, with fill or stroke set to currentColor so the icon takes the surrounding text
    /// colour.
    /// </summary>
    private const string PickListIcon = "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\">\n\t<path fill=\"currentColor\" d=\"M8.964 3.5H8.5v2h.464a.75.75 0 0 1 0 1.5H8.25C7.56 7 7 6.44 7 5.75v-2.5C7 2.56 7.56 2 8.25 2h.714a.75.75 0 0 1 0 1.5M11.5 2a.75.75 0 0 0 0 1.5h1a.75.75 0 0 0 0-1.5zm3.536 0a.75.75 0 0 0 0 1.5h.464v2h-.464a.75.75 0 0 0 0 1.5h.714C16.44 7 17 6.44 17 5.75v-2.5C17 2.56 16.44 2 15.75 2zM11.5 5.5a.75.75 0 0 0 0 1.5h1a.75.75 0 0 0 0-1.5zM4.75 8a.75.75 0 0 1 .75.75v10c0 .966.784 1.75 1.75 1.75h9.5a1.75 1.75 0 0 0 1.75-1.75v-10a.75.75 0 0 1 1.5 0v10A3.25 3.25 0 0 1 16.75 22h-9.5A3.25 3.25 0 0 1 4 18.75v-10A.75.75 0 0 1 4.75 8m3.5 6C7.56 14 7 14.56 7 15.25v2.5c0 .69.56 1.25 1.25 1.25h7.5c.69 0 1.250-.56 1.25-1.25v-2.5c0-.69-.56-1.25-1.25-1.25zm.25-4.5h.464a.75.75 0 0 0 0-1.5H8.25C7.56 8 7 8.56 7 9.25v2.5c0 .69.56 1.25 1.25 1.25h.714a.75.75 0 0 0 0-1.5H8.5zm2.25-.75A.75.75 0 0 1 11.5 8h1a.75.75 0 0 1 0 1.5h-1a.75.75 0 0 1-.75-.75m3.536 0a.75.75 0 0 1 .75-.75h.714c.69 0 1.25.56 1.25 1.25v2.5c0 .69-.56 1.25-1.25 1.25h-.714a.75.75 0 0 1 0-1.5h.464v-2h-.464a.75.75 0 0 1-.75-.75m-3.536 3.5a.75.75 0 0 1 .75-.75h1a.75.75 0 0 1 0 1.5h-1a.75.75 0 0 1-.75-.75\" />\n</svg>";

    private const string ProductSearchIcon = "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\">\n\t<path fill=\"none\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\" stroke-width=\"1.5\" d=\"M8.984 2c-2.807.064-4.446.331-5.566 1.447C2.438 4.424 2.11 5.797 2 8m13.017-6c2.806.064 4.445.331 5.566 1.447c.98.977 1.308 2.35 1.417 4.553m-6.983 14c2.806-.064 4.445-.331 5.566-1.447c.98-.977 1.308-2.35 1.417-4.553M8.984 22c-2.807-.064-4.446-.331-5.566-1.447C2.438 19.576 2.11 18.203 2 16m13-1l2 2m-1-5.5a4.5 4.5 0 1 0-9 0a4.5 4.5 0 0 0 9 0\" color=\"currentColor\" />\n</svg>";

    private const string ReturnSearchIcon = "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\">\n\t<path fill=\"none\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\" stroke-width=\"1.5\" d=\"M15.527 15.977h3.24c1.278-.021 3.233.652 3.233 3.08C22 21.577 19.588 22 18.766 22H7.946C5.438 22 2 21.491 2 17.17V8.002h20v4.517m-6.473 3.457a.8.8 0 0 1 .273-.58l1.702-1.42m-1.975 2a.8.8 0 0 0 .275.623l1.7 1.383M2.006 7.991l.921-2.3c.748-1.789 1.122-2.683 1.88-3.186S6.537 2 8.48 2h7.02c1.944 0 2.916 0 3.674.504c.758.503 1.131 1.397 1.880 3.185L22 7.995m-10.037.006v-6m-2 10h4\" color=\"currentColor\" />\n</svg>";

    /// <summary>
    /// Each nested RenderFragment lambda begins its sequence numbers again at 0 because every
    /// fragment builds its own frame list, and the diff only compares numbers within one list.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudContainer>(0);
        builder.AddComponentParameter(1, "MaxWidth", MaxWidth.False);
        builder.AddComponentParameter(2, "Class", "p-0 mt-0");
        // The height of 100dvh sizes the container to the dynamic viewport, so the page fills the
        // visible screen on mobile browsers.
        builder.AddComponentParameter(3, "Style", "height:100dvh;");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(container =>
        {
            container.OpenComponent<PageComponent>(0);
            // RenderContent is passed as a method group converted to RenderFragment, so it runs
            // whenever PageComponent renders its Content.
            container.AddAttribute(1, "Content", (RenderFragment)RenderContent);
            container.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderContent(RenderTreeBuilder builder)
    {
        // While loading, only the indicator is emitted and the sections are skipped entirely, so
        // the figures are never read in that state.
        if (Loading)
        {
            builder.OpenComponent<LoadingIndicator>(0);
            builder.CloseComponent();
            return;
        }

        // This uses sequence 1 rather than 0 so the diff can tell the paper apart from the loading
        // indicator when the Loading flag changes.
        builder.OpenComponent<MudPaper>(1);
        builder.AddComponentParameter(2, "Elevation", 0);
        builder.AddComponentParameter(3, "Class", " pt-2 rounded");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(paper =>
        {
            // Each section passes a title key, a progress text key, a bar colour, the done count,
            // the not-yet count and the quantity already formatted with group separators, for
            // example 12345 becomes "12,345" under a comma-grouping culture.
            RenderProgressSection(paper, "orange lighten-5 p-3 mb-3", "Picked Orders", "PickedOrdersProgressText", Color.Primary,
                Picked.Count, Picked.NotYetCount, Picked.Qty.ToString("#,##0"));
            RenderProgressSection(paper, "green lighten-5 p-3 mb-3", "Packed Orders", "PackedOrdersProgressText", Color.Success,
                Packed.Count, Packed.NotYetCount, Packed.Qty.ToString("#,##0"));
            RenderProgressSection(paper, "blue lighten-5 p-3 mb-3", "Shipped Orders", "ShippedOrdersProgressText", Color.Info,
                Shipped.Count, Shipped.NotYetCount, Shipped.Qty.ToString("#,##0"));
            RenderFooter(paper);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders one tinted paper containing a title, a progress bar, a percentage caption and a grid
    /// of two count cards, all built from the raw counts passed in.
    /// </summary>
    private void RenderProgressSection(RenderTreeBuilder builder, string paperClass, string titleKey, string progressKey, Color color,
        int count, int notYetCount, string qtyText)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Elevation", 0);
        builder.AddComponentParameter(2, "Class", paperClass);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(section =>
        {
            // The total is the done count plus the not-yet count. For example, 30 done and 10 not
            // yet give a total of 40.
            int total = count + notYetCount;
            // When the total is zero the rate is 0, which avoids dividing by zero. Otherwise it is
            // a percentage: 30 of 40 gives 75.
            double rate = total == 0 ? 0d : (double)count / total * 100d;
            // The rate is capped at 100 so the bar never overflows. A value above 100 can only
            // arise here when notYetCount is negative.
            rate = rate > 100d ? 100d : rate;

            section.OpenComponent<MudText>(0);
            section.AddComponentParameter(1, "Typo", Typo.h6);
            section.AddComponentParameter(2, "Color", Color.Dark);
            section.AddAttribute(3, "ChildContent", (RenderFragment)(text => text.AddContent(0, (string)Localizer[titleKey])));
            section.CloseComponent();

            section.OpenComponent<MudProgressLinear>(4);
            section.AddComponentParameter(5, "Striped", true);
            section.AddComponentParameter(6, "Size", Size.Large);
            section.AddComponentParameter(7, "Class", "my-2");
            section.AddComponentParameter(8, "Color", color);
            section.AddComponentParameter(9, "Value", rate);
            section.AddComponentParameter(10, "Rounded", true);
            section.CloseComponent();

            section.OpenComponent<MudText>(11);
            section.AddComponentParameter(12, "Typo", Typo.caption);
            section.AddComponentParameter(13, "Color", color);
            // The caption rounds the rate to a whole number before inserting it into the localized
            // text, so 66.67 is shown as "67".
            section.AddAttribute(14, "ChildContent", (RenderFragment)(text => text.AddContent(0, (string)Localizer[progressKey, rate.ToString("#,##0")])));
            section.CloseComponent();

            section.OpenComponent<MudGrid>(15);
            section.AddComponentParameter(16, "Class", "my-2");
            section.AddAttribute(17, "ChildContent", (RenderFragment)(grid =>
            {
                // The order card shows the done count and uses the section colour. The product
                // card shows the preformatted quantity and passes null, which leaves the text at
                // MudText's default colour.
                RenderCountCard(grid, (string)Localizer["Order"], (string)Localizer["Order_Count", count.ToString("#,##0")], color);
                RenderCountCard(grid, (string)Localizer["Product"], (string)Localizer["Product_Count", qtyText], null);
            }));
            section.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders a dashed-border card with a caption label above a bold value. It applies the colour
    /// to both texts only when one is given.
    /// </summary>
    private static void RenderCountCard(RenderTreeBuilder builder, string label, string value, Color? color)
    {
        builder.OpenComponent<MudItem>(0);
        // With an xs of 6 on MudBlazor's 12-column grid, the two count cards sit side by side.
        builder.AddComponentParameter(1, "xs", 6);
        builder.AddComponentParameter(2, "Class", "pt-0");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MudPaper>(0);
            item.AddComponentParameter(1, "Elevation", 0);
            item.AddComponentParameter(2, "Class", "card rounded p-3 py-2 ");
            item.AddComponentParameter(3, "Style", "border: 1px dashed #ccc;");
            item.AddAttribute(4, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudText>(0);
                card.AddComponentParameter(1, "Typo", Typo.caption);
                // The Color parameter is left out when no colour is given, rather than passed as
                // null. Skipping sequence number 2 in that case is acceptable because the diff
                // only needs the numbers to rise.
                if (color.HasValue)
                {
                    card.AddComponentParameter(2, "Color", color.Value);
                }
                card.AddComponentParameter(3, "Class", "fw-medium ");
                card.AddAttribute(4, "ChildContent", (RenderFragment)(text => text.AddContent(0, label)));
                card.CloseComponent();

                card.OpenComponent<MudText>(5);
                card.AddComponentParameter(6, "Typo", Typo.button);
                if (color.HasValue)
                {
                    card.AddComponentParameter(7, "Color", color.Value);
                }
                card.AddComponentParameter(8, "Class", "fw-bold text-capitalize fs-6");
                card.AddAttribute(9, "ChildContent", (RenderFragment)(text => text.AddContent(0, value)));
                card.CloseComponent();
            }));
            item.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders a footer pinned to the bottom edge of the viewport that holds a centered row of
    /// three shortcut links.
    /// </summary>
    private void RenderFooter(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        // The position-fixed class with bottom-0, start-0 and end-0 pins the footer across the
        // full width. The z-index of 100 keeps it above the sections when they scroll underneath.
        builder.AddComponentParameter(1, "Class", "position-fixed bottom-0 start-0 end-0 px-3 py-3 ep-shadow-footer");
        builder.AddComponentParameter(2, "Elevation", 0);
        builder.AddComponentParameter(3, "Style", "z-index:100;");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(footer =>
        {
            footer.OpenComponent<MudStack>(0);
            footer.AddComponentParameter(1, "Row", true);
            // The casts to nullable AlignItems and Justify match nullable parameter types on
            // MudStack. A parameter of a mismatched type would fail when the component parameters
            // are set.
            footer.AddComponentParameter(2, "AlignItems", (AlignItems?)AlignItems.Center);
            footer.AddComponentParameter(3, "Justify", (Justify?)Justify.Center);
            footer.AddComponentParameter(4, "Class", "text-center");
            footer.AddAttribute(5, "ChildContent", (RenderFragment)(stack =>
            {
                // Each shortcut pairs a route with an icon and a localized label. The extra text
                // class differs per shortcut, and null means no class is set.
                RenderShortcut(stack, "/warehouse/pick-list", PickListIcon, (string)Localizer["Pick Products"], "fw-medium");
                RenderShortcut(stack, "/product-search", ProductSearchIcon, (string)Localizer["Product Search"], null);
                RenderShortcut(stack, "/return-search", ReturnSearchIcon, (string)Localizer["Return Search"], "fw-medium ");
            }));
            footer.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders one link made of an icon stacked above a caption. The flex-column classes on the
    /// link center both items vertically.
    /// </summary>
    private static void RenderShortcut(RenderTreeBuilder builder, string href, string icon, string text, string? textClass)
    {
        builder.OpenComponent<MudItem>(0);
        builder.AddComponentParameter(1, "xs", 4);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MudLink>(0);
            item.AddComponentParameter(1, "Href", href);
            item.AddComponentParameter(2, "Class", "d-flex flex-column align-items-center justify-content-center rounded text-center");
            item.AddAttribute(3, "ChildContent", (RenderFragment)(link =>
            {
                link.OpenComponent<MudIcon>(0);
                // MudIcon takes the SVG markup string directly as its Icon value, so no icon
                // lookup is involved.
                link.AddComponentParameter(1, "Icon", icon);
                link.AddComponentParameter(2, "Size", Size.Small);
                link.AddComponentParameter(3, "Class", "mb-2 ");
                link.CloseComponent();

                link.OpenComponent<MudText>(4);
                link.AddComponentParameter(5, "Typo", Typo.caption);
                // A null textClass omits the Class parameter entirely, leaving the caption with
                // its default styling.
                if (textClass != null)
                {
                    link.AddComponentParameter(6, "Class", textClass);
                }
                link.AddAttribute(7, "ChildContent", (RenderFragment)(label => label.AddContent(0, text)));
                link.CloseComponent();
            }));
            item.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
