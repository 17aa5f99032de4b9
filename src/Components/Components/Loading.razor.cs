/*
 * Shows a full-screen loading overlay: a fixed, semi-transparent white layer over the viewport
 * that centers an indeterminate primary-colored spinner above the localized Loading text.
 */
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace LannoZo.Mobile.Components.Components
{
    public class Loading : LoadingRazor
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            // The fixed position and zero top/start offsets pin the layer to the viewport
            // regardless of scrolling. bg-opacity-75 leaves the page faintly visible beneath it,
            // and z-3 raises its stacking order so it covers ordinary content and catches clicks
            // while shown.
            __builder.AddAttribute(1, "class", "position-fixed top-0 start-0 w-100 min-vh-100 bg-white bg-opacity-75 d-flex align-items-center justify-content-center z-3");
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "class", "text-center");
            __builder.OpenComponent<global::MudBlazor.MudProgressCircular>(4);
            __builder.AddComponentParameter(5, "Color", global::MudBlazor.Color.Primary);
            __builder.AddComponentParameter(6, "Size", global::MudBlazor.Size.Medium);
            // Indeterminate makes the spinner animate continuously without any progress value.
            __builder.AddComponentParameter(7, "Indeterminate", true);
            __builder.CloseComponent();
            __builder.AddMarkupContent(8, "\n        ");
            __builder.OpenComponent<global::MudBlazor.MudText>(9);
            __builder.AddComponentParameter(10, "Color", global::MudBlazor.Color.Primary);
            __builder.AddComponentParameter(11, "Class", "mt-2 fs-6 fw-semibold");
            __builder.AddAttribute(12, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
                __builder2.AddContent(13, (string)Localizer["Loading"]);
            }
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }
}
