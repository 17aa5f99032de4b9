/*
 * Renders the warehouse side menu as a dense, rounded MudNavMenu inside a transparent, shadowless
 * paper, with four links: the warehouse dashboard, the pick list, product search and return
 * search. Each link gets an inline SVG icon passed as markup text and a label looked up through
 * Localizer on every render. Localizer isn't declared here, so it comes from
 * WarehouseLeftMenuRazor or its bases, and this class only builds the render tree.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using MudBlazor;
using LannoZo.Core.Responses;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Models.Identity;
using LannoZo.Mobile.Services.Abstracts;

namespace LannoZo.Mobile.Components.Pages.Warehouse;

/// <summary>
/// The menu entries live only in BuildRenderTree, so adding or removing a link means changing that
/// one method.
/// </summary>
public class WarehouseLeftMenu : WarehouseLeftMenuRazor
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // The integers are render-tree sequence numbers and are fixed for each position in this
        // method, which lets the renderer match each link across renders.
        __builder.OpenComponent<MudPaper>(0);
        // Full width and a transparent background let the menu take the width and colour of the
        // container that holds it.
        __builder.AddComponentParameter(1, "Width", "100%");
        __builder.AddComponentParameter(2, "Elevation", 0);
        __builder.AddComponentParameter(3, "Class", "pt-1 bg-transparent");
        __builder.AddAttribute(4, "ChildContent", (RenderFragment) (__builder2 =>
        {
            // Margin.Dense tightens the spacing between entries, and Rounded gives the links
            // rounded corners.
            __builder2.OpenComponent<MudNavMenu>(5);
            __builder2.AddComponentParameter(6, "Rounded", true);
            __builder2.AddComponentParameter(7, "Margin", Margin.Dense);
            __builder2.AddComponentParameter(8, "Class", "pa-2 font-weight-light");
            __builder2.AddAttribute(9, "ChildContent", (RenderFragment) (__builder3 =>
            {
                __builder3.OpenComponent<MudNavLink>(10);
                __builder3.AddComponentParameter(11, "Href", "/warehouse/home");
                // Icon takes the SVG as a markup string, and its stroke uses currentColor, so the
                // drawing takes the colour given to the icon.
                __builder3.AddComponentParameter(12, "Icon", "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\">\n\t<g fill=\"none\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\" stroke-width=\"1.5\" color=\"currentColor\">\n\t\t<path d=\"M2.5 12c0-4.478 0-6.718 1.391-8.109S7.521 2.5 12 2.5c4.478 0 6.718 0 8.109 1.391S21.5 7.521 21.5 12c0 4.478 0 6.718-1.391 8.109S16.479 21.5 12 21.5c-4.478 0-6.718 0-8.109-1.391S2.5 16.479 2.5 12m0-3h19M7 6h.009M11 6h.009\" />\n\t\t<path d=\"M17 17a5 5 0 0 0-10 0m5.707-1.707l-1.414 1.414\" />\n\t</g>\n</svg>");
                // Only this first link sets IconColor, so the other three icons keep the default
                // colour.
                __builder3.AddComponentParameter(13, "IconColor", Color.Primary);
                __builder3.AddAttribute(14, "ChildContent", (RenderFragment) (__builder4 =>
                {
                    // The cast takes the LocalizedString's text. A missing key shows the key
                    // itself, Dashboard.
                    __builder4.AddContent(15, (string)Localizer["Dashboard"]);
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(16, "\n        ");
                __builder3.OpenComponent<MudNavLink>(17);
                __builder3.AddComponentParameter(18, "Href", "/warehouse/pick-list");
                // Two Replace calls rewrite two numeric fragments in the path data before the
                // string is passed, so the link receives the replaced text rather than the literal
                // as written.
                __builder3.AddComponentParameter(19, "Icon", "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\">\n\t<path fill=\"currentColor\" fill-rule=\"evenodd\" d=\"M13.25 9.19c0 .86.7 1.56 1.56 1.56h5.38c.86 0 1.56-.7 1.56-1.56c0-.25-.07-.51-.17-.7L18.9 3.13c-.25-.54-.79-.88-1.4-.88s-1.15.33-1.39.86l-2.68 5.36c-.12.22-.18.47-.18.72m1.51-.02l2.79-5.38l2.64 5.46h-5.38zM6.5 10.75v.01c1.51 0 2.34 0 3.010-.46c.31-.2.58-.47.77-.76c.47-.69.47-1.52.47-3.03s0-2.34-.46-3.01c-.2-.31-.47-.58-.76-.77c-.69-.47-1.52-.47-3.03-.47s-2.34 0-3.01.46c-.31.2-.58.47-.77.76c-.47.69-.47 1.52-.47 3.03s0 2.34.46 3.01c.2.31.46.57.77.77c.69.46 1.52.46 3.02.46m0-7c1.18 0 1.88 0 2.21.22c.12.08.24.19.33.34c.21.31.21 1.01.21 2.19s0 1.88-.22 2.21c-.08.12-.19.24-.34.33c-.31.21-1.02.21-2.19.21s-1.88 0-2.19-.22h-.02c-.12-.08-.24-.19-.33-.34c-.21-.31-.21-1.01-.21-2.19s0-1.88.22-2.21c.08-.12.19-.24.34-.33c.31-.21 1.02-.21 2.19-.21m0 18a4.26 4.26 0 0 1-4.25-4.25a4.26 4.26 0 0 1 4.25-4.25a4.26 4.26 0 0 1 4.25 4.25a4.26 4.26 0 0 1-4.25 4.25m0-7c-1.52 0-2.75 1.23-2.75 2.75s1.23 2.75 2.75 2.75s2.75-1.23 2.75-2.75s-1.23-2.75-2.75-2.75m8.501 6.5h2.501c1.57 0 2.43 0 3.090-.66s.66-1.52.66-3.09V15c0-.41-.34-.75-.75-.75s-.75.34-.75.75v2.503c0 .459 0 .848-.02 1.167l-4.7-4.7a.754.754 0 0 0-1.06 0c-.29.29-.29.77 0 1.06l4.7 4.7c-.32.02-.71.02-1.17.02h-2.5c-.41 0-.75.34-.75.75s.34.75.75.75\" color=\"currentColor\" />\n</svg>".Replace("3.010-.46", "3.01-.46").Replace("3.090-.66", "3.09-.66"));
                __builder3.AddAttribute(20, "ChildContent", (RenderFragment) (__builder4 =>
                {
                    __builder4.AddContent(21, (string)Localizer["Pick Products"]);
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(22, "\n        ");
                __builder3.OpenComponent<MudNavLink>(23);
                // Unlike the first two links, this one and the next route outside the /warehouse
                // path.
                __builder3.AddComponentParameter(24, "Href", "/product-search");
                __builder3.AddComponentParameter(25, "Icon", "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\">\n\t<path fill=\"none\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\" stroke-width=\"1.5\" d=\"M8.984 2c-2.807.064-4.446.331-5.566 1.447C2.438 4.424 2.11 5.797 2 8m13.017-6c2.806.064 4.445.331 5.566 1.447c.98.977 1.308 2.35 1.417 4.553m-6.983 14c2.806-.064 4.445-.331 5.566-1.447c.98-.977 1.308-2.35 1.417-4.553M8.984 22c-2.807-.064-4.446-.331-5.566-1.447C2.438 19.576 2.11 18.203 2 16m13-1l2 2m-1-5.5a4.5 4.5 0 1 0-9 0a4.5 4.5 0 0 0 9 0\" color=\"currentColor\" />\n</svg>");
                __builder3.AddAttribute(26, "ChildContent", (RenderFragment) (__builder4 =>
                {
                    __builder4.AddContent(27, (string)Localizer["Product Search"]);
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(28, "\n        ");
                __builder3.OpenComponent<MudNavLink>(29);
                // Each link repeats the same shape: an Href, Icon markup and a localized
                // ChildContent label. A new entry copies this block with its own sequence numbers.
                __builder3.AddComponentParameter(30, "Href", "/return-search");
                __builder3.AddComponentParameter(31, "Icon", "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\">\n\t<path fill=\"none\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\" stroke-width=\"1.5\" d=\"M15.527 15.977h3.24c1.278-.021 3.233.652 3.233 3.08C22 21.577 19.588 22 18.766 22H7.946C5.438 22 2 21.491 2 17.17V8.002h20v4.517m-6.473 3.457a.8.8 0 0 1 .273-.58l1.702-1.42m-1.975 2a.8.8 0 0 0 .275.623l1.7 1.383M2.006 7.991l.921-2.3c.748-1.789 1.122-2.683 1.88-3.186S6.537 2 8.48 2h7.02c1.944 0 2.916 0 3.674.504c.758.503 1.131 1.397 1.88 3.185L22 7.995m-10.037.006v-6m-2 10h4\" color=\"currentColor\" />\n</svg>");
                __builder3.AddAttribute(32, "ChildContent", (RenderFragment) (__builder4 =>
                {
                    __builder4.AddContent(33, (string)Localizer["Return Search"]);
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }
}
