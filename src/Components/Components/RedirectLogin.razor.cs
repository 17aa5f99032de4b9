/*
 * Renders nothing: the render method is overridden with an empty body, so this component adds no
 * markup to the page.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace LannoZo.Mobile.Components.Components
{
    public class RedirectLogin : RedirectLoginRazor
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
        }
    }
}
