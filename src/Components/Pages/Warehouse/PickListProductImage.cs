/*
 * Shows one product's picture in a dialog page, with the product name as both title and alt text,
 * and Cancel and Apply buttons that run the inherited Cancel and Apply methods. The whole tree is
 * written by hand, nesting a centred MudStack inside the dialog's Content fragment and a single
 * 200-pixel-wide MudImage inside the stack.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace LannoZo.Mobile.Components.Pages.Warehouse
{
    public class PickListProductImage : PickListProductImageRazor
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 to 17 are fixed constants, one per call site. Blazor's diff
            // matches frames by these numbers, so they must stay unchanged between renders.
            builder.OpenComponent<LannoZo.Mobile.Components.Components.DialogPageComponent>(0);
            builder.AddComponentParameter(1, "Title", ProductName);
            // The localizer lookup is cast to string so the dialog receives plain localized text
            // rather than the lookup result object.
            builder.AddComponentParameter(2, "LeftButtonText", (string)Localizer["Cancel"]);
            // Creating the callback with this as receiver makes this component re-render after
            // Cancel runs. The Apply callback below works the same way.
            builder.AddComponentParameter(3, "LeftButtonOnClick", EventCallback.Factory.Create(this, Cancel));
            builder.AddComponentParameter(4, "RightButtonText", (string)Localizer["Apply"]);
            builder.AddComponentParameter(5, "RightButtonOnClick", EventCallback.Factory.Create(this, Apply));
            // This fragment is only a lambda, so Image and ProductName are read each time
            // DialogPageComponent renders Content, not when the fragment is created.
            builder.AddAttribute(6, "Content", (RenderFragment)(content =>
            {
                content.OpenComponent<MudStack>(7);
                content.AddComponentParameter(8, "Justify", Justify.Center);
                content.AddComponentParameter(9, "AlignItems", AlignItems.Center);
                content.AddComponentParameter(10, "Class", "w-100");
                content.AddAttribute(11, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<MudImage>(12);
                    stack.AddComponentParameter(13, "Src", Image);
                    stack.AddComponentParameter(14, "Width", 200);
                    stack.AddComponentParameter(15, "Alt", ProductName);
                    stack.AddComponentParameter(16, "Elevation", 25);
                    stack.AddComponentParameter(17, "Class", "rounded-lg ma-4");
                    stack.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
