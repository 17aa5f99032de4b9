/*
 * Lays out a dialog with a caption-style title, free body content and up to two filled action
 * buttons. Each button appears only when its OnClick callback parameter has a delegate, but the
 * click itself goes through LeftButtonClick or RightButtonClick. Each button takes its icon, color
 * and text from matching parameters.
 */
using MudBlazor;

namespace LannoZo.Mobile.Components.Components
{
    public class DialogPageComponent : DialogPageComponentRazor
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::MudBlazor.MudDialog>(0);
            // Title sits inside caption typography, so it shows as small text rather than a
            // heading.
            __builder.AddAttribute(1, "TitleContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
                __builder2.OpenComponent<global::MudBlazor.MudText>(2);
                __builder2.AddComponentParameter(3, "Typo", global::MudBlazor.Typo.caption);
                __builder2.AddAttribute(4, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                    __builder3.AddContent(5, Title);
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.AddAttribute(6, "DialogContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
                __builder2.AddContent(7, Content);
            }
            ));
            __builder.AddAttribute(8, "DialogActions", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
                // With no delegate on LeftButtonOnClick the left button is left out entirely
                // rather than disabled. The check reads the parameter, not the LeftButtonClick
                // method that handles the click.
                if (LeftButtonOnClick.HasDelegate)
                {
                    // The fixed sequence numbers inside each branch let the renderer match this
                    // button across renders when the other branch appears or disappears, so they
                    // must stay constant.
                    __builder2.OpenComponent<global::MudBlazor.MudButton>(9);
                    __builder2.AddComponentParameter(10, "Variant", global::MudBlazor.Variant.Filled);
                    __builder2.AddComponentParameter(11, "StartIcon", LeftButtonIcon);
                    __builder2.AddComponentParameter(12, "Color", LeftButtonColor);
                    __builder2.AddComponentParameter(13, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, LeftButtonClick));
                    __builder2.AddAttribute(14, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                        __builder3.AddContent(15, LeftButtonText);
                    }
                    ));
                    __builder2.CloseComponent();
                }
                // The spacer is rendered only with the right button and sits before it, pushing it
                // to the far end. Both delegates give left button, spacer, right button. Only the
                // right one gives spacer, right button, so it still ends up at the end. Neither
                // gives an empty actions row.
                if (RightButtonOnClick.HasDelegate)
                {
                    __builder2.OpenComponent<global::MudBlazor.MudSpacer>(16);
                    __builder2.CloseComponent();
                    __builder2.AddMarkupContent(17, "\n            ");
                    __builder2.OpenComponent<global::MudBlazor.MudButton>(18);
                    __builder2.AddComponentParameter(19, "Variant", global::MudBlazor.Variant.Filled);
                    __builder2.AddComponentParameter(20, "StartIcon", RightButtonIcon);
                    __builder2.AddComponentParameter(21, "Color", RightButtonColor);
                    __builder2.AddComponentParameter(22, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, RightButtonClick));
                    __builder2.AddAttribute(23, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                        __builder3.AddContent(24, RightButtonText);
                    }
                    ));
                    __builder2.CloseComponent();
                }
            }
            ));
            __builder.CloseComponent();
        }
    }
}
