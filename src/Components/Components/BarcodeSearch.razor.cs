/*
 * Renders one outlined barcode text field with a localized label and a clickable icon at its end.
 * Typed values go to the ValueChanged handler and icon clicks go to OnAdornmentClick, both on the
 * base class. The rendered field instance is stored in BarcodeTextField so other code can reach
 * it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace LannoZo.Mobile.Components.Components
{
    public class BarcodeSearch : BarcodeSearchRazor
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::MudBlazor.MudTextField<string>>(0);
            __builder.AddComponentParameter(1, "Disabled", Disabled);
            __builder.AddComponentParameter(2, "Label", (string) Localizer["Barcode"]);
            __builder.AddComponentParameter(3, "Variant", global::MudBlazor.Variant.Outlined);
            __builder.AddComponentParameter(4, "Adornment", global::MudBlazor.Adornment.End);
            // The icon is passed as inline SVG markup instead of an icon constant, and
            // currentColor lets AdornmentColor tint it.
            __builder.AddComponentParameter(5, "AdornmentIcon", "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\">\n\t<path fill=\"none\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\" stroke-width=\"1.5\" d=\"M8.984 2c-2.807.064-4.446.331-5.566 1.447C2.438 4.424 2.11 5.797 2 8m13.017-6c2.806.064 4.445.331 5.566 1.447c.98.977 1.308 2.35 1.417 4.553m-6.983 14c2.806-.064 4.445-.331 5.566-1.447c.98-.977 1.308-2.35 1.417-4.553M8.984 22c-2.807-.064-4.446-.331-5.566-1.447C2.438 19.576 2.11 18.203 2 16m13-1l2 2m-1-5.5a4.5 4.5 0 1 0-9 0a4.5 4.5 0 0 0 9 0\" color=\"currentColor\" />\n</svg>");
            __builder.AddComponentParameter(6, "AdornmentColor", global::MudBlazor.Color.Primary);
            // Passing this as the receiver ties the callback to this component, so the handler
            // runs in its context whenever the field's value changes.
            __builder.AddComponentParameter(7, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, ValueChanged));
            __builder.AddComponentParameter(8, "OnAdornmentClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnAdornmentClick));
            // The reference is assigned only when the field renders, so BarcodeTextField stays
            // null until the first render completes and must be checked before use.
            __builder.AddComponentReferenceCapture(9, (global::System.Action<object>)(__value => {
                this.BarcodeTextField = (global::MudBlazor.MudTextField<string>)__value;
            }
            )
            );
            __builder.CloseComponent();
        }
    }
}
