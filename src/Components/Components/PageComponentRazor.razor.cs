/*
 * Carries the parameters for a page frame on top of BasePageComponent: title, subtitle, icon, an
 * extra root CSS class, and render fragments for the toolbar and the body.
 */
using LannoZo.Mobile.Components.Libraries;
using Microsoft.AspNetCore.Components;

namespace LannoZo.Mobile.Components.Components;

public class PageComponentRazor : BasePageComponent
{
    [Parameter]
    public string Title { get; set; } = default;
    [Parameter]
    public string SubTitle { get; set; } = default;
    [Parameter]
    public string RootClass { get; set; } = "";
    [Parameter]
    public string Icon { get; set; } = default;
    [Parameter]
    public RenderFragment ToolbarContent { get; set; } = default;
    [Parameter]
    public RenderFragment Content { get; set; } = default;
}
