/*
 * Builds a reject dialog by hand in a render tree. It holds a reason dropdown filled from
 * RejectReasons, a five-line note, folder and camera buttons, and a thumbnail grid of
 * ImageDataUrls where each image has a delete button. It ends with Cancel and Create actions. The
 * selected reason in RejectReason controls the layout: the two image buttons appear and Create is
 * enabled only once it is non-empty. Edits flow back through callbacks bound to this component,
 * which re-render the dialog so those checks are re-evaluated. Picking, capturing and removing
 * images and the final submission are handed to SelectImages, CaptureImage, RemoveImage and
 * RejectAsync.
 */
using LannoZo.Core.Responses;
using MudBlazor;
using System.Net.Http.Headers;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Color = MudBlazor.Color;

namespace LannoZo.Mobile.Components.Pages.Warehouse
{

    public class ReturnReject : ReturnRejectRazor
    {
        /// <summary>
        /// The icon constants are raw SVG path markup, which MudBlazor icon parameters accept as
        /// inline content.
        /// </summary>
        private const string FolderIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M10 4H4c-1.1 0-1.99.9-1.99 2L2 18c0 1.1.9 2 2 2h16c1.1 0 2-.9 2-2V8c0-1.1-.9-2-2-2h-8l-2-2z\"/>";
        private const string CameraIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M10 20H5v2h5v2l3-3-3-3v2zm4 0v2h5v-2h-5zM12 8c1.1 0 2-.9 2-2s-.9-2-2-2-1.99.9-1.99 2S10.9 8 12 8zm5-8H7C5.9 0 5 .9 5 2v14c0 1.1.9 2 2 2h10c1.1 0 2-.9 2-2V2c0-1.1-.9-2-2-2zM7 2h10v10.5c0-1.67-3.33-2.5-5-2.5s-5 .83-5 2.5V2z\"/>";
        private const string DeleteIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M6 19c0 1.1.9 2 2 2h8c1.1 0 2-.9 2-2V7H6v12zM19 4h-3.5l-1-1h-5l-1 1H5v2h14V4z\"/>";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudBlazor.MudDialog>(0);
            builder.AddComponentParameter(1, "Class", "blur dialog-background");
            builder.AddComponentParameter(2, "TitleClass", "blur dialog-background-title");
            builder.AddComponentParameter(3, "ContentClass", "dialog-background-surface py-10");
            builder.AddComponentParameter(4, "ActionsClass", "dialog-background-surface");
            builder.AddAttribute(5, "DialogContent", (RenderFragment)BuildDialogContent);
            // DialogActions starts at sequence 77 because the content builders use 6 through 76.
            // Each number belongs to exactly one source position so the diff can match frames
            // across renders.
            builder.AddAttribute(77, "DialogActions", (RenderFragment)BuildDialogActions);
            builder.CloseComponent();
            // The style block is emitted as a sibling after the dialog. Only .blur has a rule, a
            // 10px backdrop blur; the other three classes are empty here.
            builder.AddMarkupContent(96, "\n\n");
            builder.AddMarkupContent(97, "<style>\n    .blur {\n        backdrop-filter: blur(10px);\n    }\n\n    .dialog-background {\n\n    }\n\n    .dialog-background-title {\n\n    }\n\n    .dialog-background-surface {\n\n    }\n</style>");
        }

        private void BuildDialogContent(RenderTreeBuilder content)
        {
            // The loading indicator is added in front of the grid, not in place of it. The form
            // stays rendered while Loading is true.
            if (Loading)
            {
                content.OpenComponent<LannoZo.Mobile.Components.Components.Loading>(6);
                content.CloseComponent();
            }

            content.OpenComponent<MudGrid>(7);
            content.AddAttribute(8, "ChildContent", (RenderFragment)(grid =>
            {
                grid.OpenComponent<MudItem>(9);
                grid.AddComponentParameter(10, "xs", 12);
                grid.AddAttribute(11, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudSelect<string>>(12);
                    item.AddComponentParameter(13, "Variant", Variant.Outlined);
                    item.AddComponentParameter(14, "Margin", Margin.Normal);
                    item.AddComponentParameter(15, "Label", (string)Localizer["Reject Reason"]);
                    item.AddComponentParameter(16, "Dense", true);
                    item.AddComponentParameter(17, "Value", RejectReason);
                    // Value and ValueChanged form a hand-written two-way binding. Because the
                    // receiver is this, setting RejectReason re-renders the dialog, and that
                    // re-render is what reveals the image buttons and enables Create.
                    item.AddComponentParameter(18, "ValueChanged", EventCallback.Factory.Create<string>(this, value => RejectReason = value));
                    item.AddComponentParameter(19, "ChildContent", (RenderFragment)(options =>
                    {
                        foreach (var reason in RejectReasons)
                        {
                            options.OpenComponent<MudSelectItem<string>>(20);
                            // Each option's value is the reason's Id, while Description is only
                            // the displayed text. RejectReason therefore ends up holding an Id.
                            options.AddComponentParameter(21, "Value", reason.Id);
                            options.AddAttribute(22, "ChildContent", (RenderFragment)(text => text.AddContent(23, reason.Description)));
                            options.CloseComponent();
                        }
                    }));
                    item.CloseComponent();
                }));
                grid.CloseComponent();
                grid.AddMarkupContent(24, "\n            ");

                grid.OpenComponent<MudItem>(25);
                grid.AddComponentParameter(26, "xs", 12);
                grid.AddAttribute(27, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudTextField<string>>(28);
                    item.AddComponentParameter(29, "Class", "mt-1");
                    item.AddComponentParameter(30, "Label", (string)Localizer["Note"]);
                    item.AddComponentParameter(31, "Variant", Variant.Outlined);
                    item.AddComponentParameter(32, "Lines", 5);
                    item.AddComponentParameter(33, "Value", Note);
                    // Note uses the same binding pattern, but no other part of the render depends
                    // on its value.
                    item.AddComponentParameter(34, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Note = value));
                    item.CloseComponent();
                }));
                grid.CloseComponent();
                grid.AddMarkupContent(35, "\n            ");

                grid.OpenComponent<MudItem>(36);
                grid.AddComponentParameter(37, "xs", 12);
                grid.AddAttribute(38, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudStack>(39);
                    item.AddComponentParameter(40, "Row", true);
                    item.AddAttribute(41, "ChildContent", (RenderFragment)(stack =>
                    {
                        // With a null or empty RejectReason neither button is emitted, so this row
                        // renders empty.
                        if (!string.IsNullOrEmpty(RejectReason))
                        {
                            stack.OpenComponent<MudFab>(42);
                            stack.AddComponentParameter(43, "Size", Size.Small);
                            stack.AddComponentParameter(44, "Color", Color.Dark);
                            stack.AddComponentParameter(45, "StartIcon", FolderIcon);
                            stack.AddComponentParameter(46, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SelectImages));
                            stack.CloseComponent();
                        }

                        if (!string.IsNullOrEmpty(RejectReason))
                        {
                            // The spacer pushes the camera button to the far end of the row, away
                            // from the folder button.
                            stack.OpenComponent<MudSpacer>(47);
                            stack.CloseComponent();
                            stack.AddMarkupContent(48, "\n                        ");
                            stack.OpenComponent<MudFab>(49);
                            stack.AddComponentParameter(50, "Size", Size.Small);
                            stack.AddComponentParameter(51, "Color", Color.Info);
                            stack.AddComponentParameter(52, "StartIcon", CameraIcon);
                            stack.AddComponentParameter(53, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CaptureImage));
                            stack.CloseComponent();
                        }
                    }));
                    item.CloseComponent();
                }));
                grid.CloseComponent();
                grid.AddMarkupContent(54, "\n            ");

                grid.OpenComponent<MudItem>(55);
                grid.AddComponentParameter(56, "xs", 12);
                grid.AddAttribute(57, "ChildContent", (RenderFragment)BuildImageGrid);
                grid.CloseComponent();
            }));
            content.CloseComponent();
        }

        private void BuildImageGrid(RenderTreeBuilder item)
        {
            // With no images, this cell stays empty instead of holding an empty grid.
            if (ImageDataUrls.Count <= 0)
            {
                return;
            }

            item.OpenComponent<MudGrid>(58);
            item.AddComponentParameter(59, "Spacing", 2);
            item.AddComponentParameter(60, "Justify", Justify.Center);
            item.AddAttribute(61, "ChildContent", (RenderFragment)(images =>
            {
                for (var i = 0; i < ImageDataUrls.Count; i++)
                {
                    // A C# for loop shares a single variable i across all its closures. Without
                    // this copy, with three images i ends at 3 and every delete button would call
                    // RemoveImage(3). With the copy, the third button calls RemoveImage(2).
                    var index = i;
                    images.OpenComponent<MudItem>(62);
                    // Each cell takes 4 of the grid's 12 columns, so rows hold three thumbnails.
                    // Five images, for example, give rows of three and two, centred by
                    // Justify.Center.
                    images.AddComponentParameter(63, "xs", 4);
                    images.AddAttribute(64, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenElement(65, "div");
                        // The relatively positioned inline-block wrapper is the anchor for the
                        // absolutely positioned delete button. Its z-index of 1 keeps the button
                        // above the img that follows it.
                        cell.AddAttribute(66, "style", "position:relative; display:inline-block;");
                        cell.OpenComponent<MudIconButton>(67);
                        cell.AddComponentParameter(68, "Icon", DeleteIcon);
                        cell.AddComponentParameter(69, "Size", Size.Small);
                        cell.AddComponentParameter(70, "Style", "position:absolute; top:4px; right:4px; background-color:white; z-index:1;");
                        cell.AddComponentParameter(71, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveImage(index)));
                        cell.CloseComponent();
                        cell.AddMarkupContent(72, "\n                                    ");
                        cell.OpenElement(73, "img");
                        // The URL is read by index when the fragment renders, and it goes straight
                        // into src as the image source.
                        cell.AddAttribute(74, "src", ImageDataUrls[index]);
                        cell.AddAttribute(75, "style", "width:100%; height:100px; object-fit:cover; margin:5px; border:1px solid #ccc;");
                        cell.AddAttribute(76, "alt", "Seçilen resim");
                        cell.CloseElement();
                        cell.CloseElement();
                    }));
                    images.CloseComponent();
                }
            }));
            item.CloseComponent();
        }

        private void BuildDialogActions(RenderTreeBuilder actions)
        {
            actions.OpenComponent<MudStack>(78);
            actions.AddComponentParameter(79, "Row", true);
            actions.AddComponentParameter(80, "Class", "w-100");
            actions.AddAttribute(81, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudButton>(82);
                stack.AddComponentParameter(83, "Color", Color.Error);
                // Cancel closes the dialog as cancelled without calling RejectAsync.
                stack.AddComponentParameter(84, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => MudDialog.Cancel()));
                stack.AddAttribute(85, "ChildContent", (RenderFragment)(text => text.AddContent(86, (string)Localizer["Cancel"])));
                stack.CloseComponent();
                stack.AddMarkupContent(87, "\n            ");
                stack.OpenComponent<MudSpacer>(88);
                stack.CloseComponent();
                stack.AddMarkupContent(89, "\n            ");
                stack.OpenComponent<MudButton>(90);
                // Create is disabled under the same condition that hides the image buttons.
                // RejectAsync therefore cannot be started from this button until a reason is
                // selected.
                stack.AddComponentParameter(91, "Disabled", string.IsNullOrEmpty(RejectReason));
                stack.AddComponentParameter(92, "Color", Color.Success);
                stack.AddComponentParameter(93, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, RejectAsync));
                stack.AddAttribute(94, "ChildContent", (RenderFragment)(text => text.AddContent(95, (string)Localizer["Create"])));
                stack.CloseComponent();
            }));
            actions.CloseComponent();
        }
    }
}
