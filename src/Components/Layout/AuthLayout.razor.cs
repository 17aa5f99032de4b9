/*
 * Builds the layout shell for pages that use it. It first emits stylesheet and icon links, then
 * cascades the dark-mode service to every descendant. Inside that it nests a theme provider, a
 * snackbar host and a MudBlazor layout whose main content renders the routed page. The theme
 * provider's dark-mode flag is bound both ways to the shared service.
 */
#pragma warning disable 1591

using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Services.Concrete;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace LannoZo.Mobile.Components.Layout
{
    public class AuthLayout : AuthLayoutRazor
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<link rel=\"stylesheet\" href=\"/css/bootstrap/bootstrap.min.css\">\n<link href=\"_content/MudBlazor/MudBlazor.min.css\" rel=\"stylesheet\">\n<link rel=\"stylesheet\" href=\"/css/app.css\">\n<link href=\"/css/custom.css\" rel=\"stylesheet\">\n<link rel=\"icon\" href=\"data:,\">\n");
            // Sequence numbers 1 to 15 mark fixed positions in the tree, and the renderer uses
            // them to match frames between renders, so each must stay unique and must not change
            // with runtime data.
            builder.OpenComponent<CascadingValue<DarkModeService>>(1);
            builder.AddComponentParameter(2, "Value", DarkModeService);
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                contentBuilder.OpenComponent<MudThemeProvider>(4);
                contentBuilder.AddComponentParameter(5, "Theme", AppTheme.Default);
                contentBuilder.AddComponentParameter(6, "IsDarkMode", DarkModeService.Status);
                // Writes the theme provider's change back into the shared service, so Status stays
                // in step with toggles made through the theme provider.
                contentBuilder.AddComponentParameter(7, "IsDarkModeChanged", EventCallback.Factory.Create<bool>(this, value => { DarkModeService.Status = value; }));
                contentBuilder.CloseComponent();
                contentBuilder.AddMarkupContent(8, "\n    ");
                contentBuilder.OpenComponent<MudSnackbarProvider>(9);
                contentBuilder.CloseComponent();
                contentBuilder.AddMarkupContent(10, "\n\n    ");
                contentBuilder.OpenComponent<MudLayout>(11);
                contentBuilder.AddAttribute(12, "ChildContent", (RenderFragment)(layoutBuilder =>
                {
                    layoutBuilder.OpenComponent<MudMainContent>(13);
                    // Body is the content of the page being shown inside this layout.
                    layoutBuilder.AddAttribute(14, "ChildContent", (RenderFragment)(mainBuilder => mainBuilder.AddContent(15, Body)));
                    layoutBuilder.CloseComponent();
                }));
                contentBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
