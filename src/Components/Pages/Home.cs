/*
 * Serves the root route with a page that renders only a Loading component, replacing whatever
 * markup the HomeRazor base class would render.
 */
using LannoZo.Mobile.Components.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

namespace LannoZo.Mobile.Components.Pages;

[Route("/")]
public class Home : HomeRazor
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence number 0 is the renderer's diffing position; each OpenComponent needs the
        // matching CloseComponent.
        builder.OpenComponent<Loading>(0);
        builder.CloseComponent();
    }
}
