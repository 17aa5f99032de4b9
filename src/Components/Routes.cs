/*
 * Builds the app's root render tree. Authentication state cascades to everything below,
 * RedirectLogin is always rendered, and the router appears only after the base class clears
 * Loading. Matched routes render inside MainLayout and then focus the first h1, while unmatched
 * routes show a not-found message in the same layout.
 */
using LannoZo.Mobile.Components.Components;
using LannoZo.Mobile.Components.Layout;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;

namespace LannoZo.Mobile.Components;

public class Routes : RoutesRazor
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<CascadingAuthenticationState>(0);
        __builder.AddAttribute(1, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.OpenComponent<RedirectLogin>(2);
            __builder2.CloseComponent();
            // While Loading is true, for the first second set in RoutesRazor, only RedirectLogin
            // renders, so no page route is matched before the delay ends.
            if (!Loading)
            {
                __builder2.OpenComponent<Router>(3);
                // Routable pages are found in the assembly that holds MauiProgram.
                __builder2.AddComponentParameter(4, "AppAssembly", typeof(MauiProgram).Assembly);
                __builder2.AddAttribute(5, "Found", (RenderFragment<RouteData>)((routeData) => new RenderFragment(__builder3 =>
                {
                    __builder3.OpenComponent<RouteView>(6);
                    __builder3.AddComponentParameter(7, "RouteData", routeData);
                    __builder3.AddComponentParameter(8, "DefaultLayout", typeof(MainLayout));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(9, "\n                ");
                    __builder3.OpenComponent<FocusOnNavigate>(10);
                    __builder3.AddComponentParameter(11, "RouteData", routeData);
                    __builder3.AddComponentParameter(12, "Selector", "h1");
                    __builder3.CloseComponent();
                })));
                __builder2.AddAttribute(13, "NotFound", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<LayoutView>(14);
                    __builder3.AddComponentParameter(15, "Layout", typeof(MainLayout));
                    __builder3.AddAttribute(16, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        // The text is Turkish for "Page not found."
                        __builder4.AddMarkupContent(17, "<p>Sayfa bulunamadı.</p>");
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }
        }));
        __builder.CloseComponent();
    }
}
