/*
 * Wraps page content in a flat card with an optional header, followed by the padded body. The
 * header holds an icon avatar, a title with subtitle, and toolbar actions. Both the header's
 * visibility and its text depend on Title: when Title is null or empty, the header is hidden by
 * class and no title text is built. The avatar depends only on Icon, and ToolbarContent is always
 * passed through.
 */
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace LannoZo.Mobile.Components.Components
{
    public class PageComponent : PageComponentRazor
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::MudBlazor.MudCard>(0);
            // Concatenating with a null RootClass yields just "m-0 ", so the margin reset always
            // applies and RootClass adds to it; for example RootClass "mb-3" gives "m-0 mb-3".
            __builder.AddComponentParameter(1, "Class", "m-0 " + RootClass);
            // Elevation 0 removes the card's shadow.
            __builder.AddComponentParameter(2, "Elevation", 0);
            __builder.AddAttribute(3, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
                __builder2.OpenComponent<global::MudBlazor.MudCardHeader>(4);
                // Hiding uses the d-none class instead of skipping the header. With Title empty
                // but Icon set, the avatar and ToolbarContent are still built but not visible.
                __builder2.AddComponentParameter(5, "Class", string.IsNullOrEmpty(Title) ? "d-none" : "card-header py-2 border-bottom-0");
                __builder2.AddAttribute(6, "CardHeaderAvatar", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                    if (!string.IsNullOrEmpty(Icon))
                    {
                        __builder3.OpenComponent<global::MudBlazor.MudAvatar>(7);
                        __builder3.AddComponentParameter(8, "Rounded", true);
                        __builder3.AddComponentParameter(9, "Color", global::MudBlazor.Color.Primary);
                        __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                            __builder4.OpenComponent<global::MudBlazor.MudIcon>(11);
                            __builder4.AddComponentParameter(12, "Icon", Icon);
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                    }
                }
                ));
                __builder2.AddAttribute(13, "CardHeaderContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                    // SubTitle is rendered whenever Title is non-empty, even if SubTitle itself is
                    // null or empty, which leaves an empty caption line.
                    if (!string.IsNullOrEmpty(Title))
                    {
                        __builder3.OpenComponent<global::MudBlazor.MudText>(14);
                        __builder3.AddComponentParameter(15, "Typo", global::MudBlazor.Typo.body1);
                        __builder3.AddComponentParameter(16, "Class", "fw-bolder ");
                        __builder3.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                            __builder4.AddContent(18, Title);
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(19, "\n                ");
                        __builder3.OpenComponent<global::MudBlazor.MudText>(20);
                        __builder3.AddComponentParameter(21, "Typo", global::MudBlazor.Typo.caption);
                        __builder3.AddComponentParameter(22, "Class", "fw-bold");
                        __builder3.AddAttribute(23, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                            __builder4.AddContent(24, SubTitle);
                        }
                        ));
                        __builder3.CloseComponent();
                    }
                }
                ));
                __builder2.AddAttribute(25, "CardHeaderActions", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                    // ToolbarContent is added unconditionally, and a null fragment simply
                    // contributes nothing.
                    __builder3.AddContent(26, ToolbarContent);
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(27, "\n\n    ");
                __builder2.OpenComponent<global::MudBlazor.MudCardContent>(28);
                __builder2.AddComponentParameter(29, "Class", "py-4 px-3");
                __builder2.AddAttribute(30, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                    __builder3.AddContent(31, Content);
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }
}
