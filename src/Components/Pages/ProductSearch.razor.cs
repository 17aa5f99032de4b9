/*
 * Builds the product search page in code with RenderTreeBuilder: a full-height container wraps a
 * PageComponent whose content is either a loading indicator or a grid. The grid always starts with
 * a barcode search box whose changes go to BarcodeValueChanged. Once a product header exists, the
 * grid adds a header with the total quantity, an image carousel, color chips and a DevExpress grid
 * of product rows with one column per warehouse. The state and handlers used here (Loading,
 * ProductHeader, Images, Colors, SelectedColor, Products, Warehouses, Localizer, ColorOnClick) are
 * inherited from ProductSearchRazor, and the render methods only read that state on each render.
 */
using LannoZo.Mobile.Components.Components;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Models.Products;
using LannoZo.Mobile.Services.Abstracts;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace LannoZo.Mobile.Components.Pages
{
    /// <summary>
    /// Registers the component with the router at /product-search.
    /// </summary>
    [Route("/product-search")]
    public class ProductSearch : ProductSearchRazor
    {
        /// <summary>
        /// Blazor diffs renders by the sequence numbers passed to the builder, so each number here
        /// is fixed to its source position across all render methods; keep numbers unique and
        /// unchanged when moving or adding frames.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudContainer>(0);
            builder.AddComponentParameter(1, "MaxWidth", MaxWidth.False);
            builder.AddComponentParameter(2, "Class", "p-0 mt-0");
            // 100dvh sizes the container to the dynamic viewport height.
            builder.AddComponentParameter(3, "Style", "height:100dvh;");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<PageComponent>(5);
                // RenderPage() returns a new fragment on each outer render, and its Loading check
                // runs when PageComponent renders that fragment.
                container.AddAttribute(6, "Content", RenderPage());
                container.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private RenderFragment RenderPage() => builder =>
        {
            // While Loading is true, only the spinner is emitted, and the return skips the whole
            // paper and grid, including the barcode box.
            if (Loading)
            {
                builder.OpenComponent<Loading>(7);
                builder.CloseComponent();
                return;
            }

            builder.OpenComponent<MudPaper>(8);
            builder.AddComponentParameter(9, "Elevation", 0);
            builder.AddComponentParameter(10, "Class", " pt-2 rounded");
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(paper =>
            {
                paper.OpenComponent<MudGrid>(12);
                paper.AddComponentParameter(13, "Class", "pt-2");
                paper.AddAttribute(14, "ChildContent", (RenderFragment)RenderGridItems);
                paper.CloseComponent();
            }));
            builder.CloseComponent();
        };

        private void RenderGridItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(15);
            builder.AddComponentParameter(16, "xs", 12);
            builder.AddComponentParameter(17, "Class", "pt-3");
            builder.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<BarcodeSearch>(19);
                // Creating the callback with this as receiver makes the page re-render after
                // BarcodeValueChanged completes, so state it sets shows up without an explicit
                // StateHasChanged.
                item.AddComponentParameter(20, "OnValueChanged", EventCallback.Factory.Create<string>(this, BarcodeValueChanged));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            // Before any barcode has produced a header, only the search box is shown; the methods
            // below dereference ProductHeader without checking it, so this guard covers them.
            if (ProductHeader is null)
                return;

            RenderHeader(builder);
            // Images and Products are gated on count so empty collections render no carousel or
            // grid, while colors always render, and an empty list gives an empty grid item.
            if (Images.Count > 0)
                RenderImages(builder);
            RenderColors(builder);
            if (Products.Count > 0)
                RenderProducts(builder);
        }

        private void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(21);
            builder.AddComponentParameter(22, "xs", 12);
            builder.AddComponentParameter(23, "Class", "pt-3");
            builder.AddAttribute(24, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudCard>(25);
                item.AddComponentParameter(26, "Elevation", 0);
                item.AddComponentParameter(27, "Class", "");
                item.AddAttribute(28, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<MudCardContent>(29);
                    card.AddComponentParameter(30, "Class", "pa-0 mb-3");
                    card.AddAttribute(31, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MudCardHeader>(32);
                        content.AddComponentParameter(33, "Class", "p-0");
                        content.AddAttribute(34, "CardHeaderAvatar", (RenderFragment)RenderQuantityAvatar);
                        // Sequence 40 follows the 35–39 range used inside RenderQuantityAvatar,
                        // which keeps numbers unique within the header.
                        content.AddAttribute(40, "CardHeaderContent", (RenderFragment)RenderProductName);
                        content.CloseComponent();
                    }));
                    card.CloseComponent();
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderQuantityAvatar(RenderTreeBuilder builder)
        {
            string quantityClass = Products.Sum(x => x.Quantity) > 1
                ? "fw-bolder  badge-light-primary"
                : "fw-bolder badge-light-primary";

            // The avatar shows the summed Quantity of all product rows; for example, rows with 2
            // and 3 give 5, and an empty Products list gives 0.
            builder.OpenComponent<MudAvatar>(35);
            builder.AddComponentParameter(36, "Rounded", true);
            builder.AddComponentParameter(37, "Class", quantityClass);
            builder.AddAttribute(38, "ChildContent", (RenderFragment)(avatar =>
            {
                avatar.AddContent(39, Products.Sum(x => x.Quantity));
            }));
            builder.CloseComponent();
        }

        private void RenderProductName(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudStack>(41);
            builder.AddComponentParameter(42, "Row", true);
            builder.AddAttribute(43, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudText>(44);
                stack.AddComponentParameter(45, "Typo", Typo.inherit);
                stack.AddComponentParameter(46, "Align", Align.Start);
                stack.AddComponentParameter(47, "Class", "fs-6 fw-bold text-dark align-items-center");
                stack.AddAttribute(48, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddContent(49, ProductHeader.ProductName);
                }));
                stack.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderImages(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(50);
            builder.AddComponentParameter(51, "xs", 12);
            builder.AddAttribute(52, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudCarousel<object>>(53);
                item.AddComponentParameter(54, "Class", "mud-width-full");
                item.AddComponentParameter(55, "Style", "height:200px;");
                item.AddComponentParameter(56, "ShowArrows", true);
                item.AddComponentParameter(57, "ShowBullets", false);
                item.AddComponentParameter(58, "EnableSwipeGesture", true);
                item.AddComponentParameter(59, "AutoCycle", true);
                item.AddAttribute(60, "ChildContent", (RenderFragment)(carousel =>
                {
                    // One slide per image, each showing its thumbnail at 200px height, centered in
                    // the 200px-high carousel, with the product name as alt text.
                    foreach (ProductByBarcodeDto.Image image in Images)
                    {
                        carousel.OpenComponent<MudCarouselItem>(61);
                        carousel.AddComponentParameter(62, "Transition", Transition.Slide);
                        carousel.AddAttribute(63, "ChildContent", (RenderFragment)(slide =>
                        {
                            slide.OpenElement(64, "div");
                            slide.AddAttribute(65, "class", "d-flex align-center justify-center");
                            slide.AddAttribute(66, "style", "height:100%");
                            slide.OpenComponent<MudImage>(67);
                            slide.AddComponentParameter(68, "Height", (int?)200);
                            slide.AddComponentParameter(69, "Src", image.Thumbnail);
                            slide.AddComponentParameter(70, "Alt", ProductHeader.ProductName);
                            slide.CloseComponent();
                            slide.CloseElement();
                        }));
                        carousel.CloseComponent();
                    }
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderColors(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(71);
            builder.AddComponentParameter(72, "xs", 12);
            builder.AddAttribute(73, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudGrid>(74);
                item.AddComponentParameter(75, "Spacing", 0);
                item.AddComponentParameter(76, "Justify", Justify.FlexStart);
                item.AddAttribute(77, "ChildContent", (RenderFragment)(grid =>
                {
                    // Each iteration gets its own color variable, so every chip's click lambda
                    // passes the color it was built for to ColorOnClick.
                    foreach (ProductByBarcodeDto.Attribute color in Colors)
                    {
                        grid.OpenComponent<MudItem>(78);
                        grid.AddAttribute(79, "ChildContent", (RenderFragment)(colorItem =>
                        {
                            // A chip is highlighted when its ValueId equals the selected color's;
                            // with no selection the null-conditional yields null, so every chip
                            // gets the light style.
                            string srClass = color.ValueId == SelectedColor?.ValueId
                                ? "badge badge-warning"
                                : "badge badge-light-warning";

                            colorItem.OpenComponent<MudChip<string>>(80);
                            colorItem.AddComponentParameter(81, "Variant", (Variant?)Variant.Outlined);
                            colorItem.AddComponentParameter(82, "Style", "border:none;");
                            colorItem.AddComponentParameter(83, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ColorOnClick(color)));
                            colorItem.AddComponentParameter(84, "Label", (bool?)true);
                            colorItem.AddComponentParameter(85, "Class", srClass);
                            colorItem.AddAttribute(86, "ChildContent", (RenderFragment)(chip =>
                            {
                                chip.AddContent(87, color.AttributeValue);
                            }));
                            colorItem.CloseComponent();
                        }));
                        grid.CloseComponent();
                    }
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderProducts(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(88);
            builder.AddComponentParameter(89, "xs", 12);
            builder.AddAttribute(90, "ChildContent", (RenderFragment)(item =>
            {
                // Rows come from Products; RenderWarehouseQuantity expects each data item to be a
                // ProductByBarcodeDto.Item and renders nothing for other types.
                item.OpenComponent<DevExpress.Blazor.DxGrid>(91);
                item.AddComponentParameter(92, "CssClass", "w-100");
                item.AddComponentParameter(93, "Data", Products);
                item.AddAttribute(94, "Columns", (RenderFragment)(columns =>
                {
                    // Each fixed column takes four sequence numbers in RenderDataColumn, so the
                    // start values are spaced apart: 95 uses 95–98, 100 uses 100–103 and 105 uses
                    // 105–108. That leaves 109–117 for the warehouse columns and their cells, and
                    // 118 and 123 for the two price columns.
                    RenderDataColumn(columns, 95, "Barcode", "150px");
                    RenderDataColumn(columns, 100, "Size", "100px");
                    RenderDataColumn(columns, 105, "Quantity", "80px");
                    // One centered column per warehouse name, captioned with that name; it has no
                    // FieldName, so its cells get their content only from the display template.
                    foreach (string warehouse in Warehouses)
                    {
                        columns.OpenComponent<DevExpress.Blazor.DxGridDataColumn>(109);
                        columns.AddComponentParameter(110, "TextAlignment", DevExpress.Blazor.GridTextAlignment.Center);
                        columns.AddComponentParameter(111, "Caption", warehouse);
                        columns.AddComponentParameter(112, "Width", "150px");
                        columns.AddAttribute(113, "CellDisplayTemplate",
                            (RenderFragment<DevExpress.Blazor.GridDataColumnCellDisplayTemplateContext>)(context =>
                                cell => RenderWarehouseQuantity(cell, context, warehouse)));
                        columns.CloseComponent();
                    }
                    RenderDataColumn(columns, 118, "ListPrice", "100px");
                    RenderDataColumn(columns, 123, "Price", "100px");
                }));
                // The empty data area template renders nothing, so a grid without rows shows no
                // placeholder content.
                item.AddAttribute(127, "EmptyDataAreaTemplate",
                    (RenderFragment<DevExpress.Blazor.GridEmptyDataAreaTemplateContext>)(context => empty => { }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits one bound column that uses sequence numbers sequence through sequence+3; the
        /// caption is the localized text for the field name, e.g. Localizer["Price"], and FieldName
        /// must name a property of the row type for the grid to bind it.
        /// </summary>
        private void RenderDataColumn(RenderTreeBuilder builder, int sequence, string fieldName, string width)
        {
            builder.OpenComponent<DevExpress.Blazor.DxGridDataColumn>(sequence);
            builder.AddComponentParameter(sequence + 1, "FieldName", fieldName);
            builder.AddComponentParameter(sequence + 2, "Caption", (string)Localizer[fieldName]);
            builder.AddComponentParameter(sequence + 3, "Width", width);
            builder.CloseComponent();
        }

        /// <summary>
        /// Static because it works only on its arguments and the builder.
        /// </summary>
        private static void RenderWarehouseQuantity(RenderTreeBuilder builder,
            DevExpress.Blazor.GridDataColumnCellDisplayTemplateContext context, string warehouse)
        {
            if (context.DataItem is not ProductByBarcodeDto.Item model)
                return;

            // The warehouse entry is matched by exact name, and the first match wins; a null
            // Warehouses list short-circuits to null.
            ProductByBarcodeDto.Warehouse? detail = model.Warehouses
                ?.FirstOrDefault(x => x.WarehouseName == warehouse);

            // No entry for this warehouse shows a red 0 badge; otherwise a blue badge shows that
            // entry's quantity, e.g. an entry with Quantity 4 shows 4.
            if (detail is null)
            {
                builder.AddMarkupContent(114, "<div class=\"badge badge-light-danger fw-bold fs-6\">0</div>");
                return;
            }

            builder.OpenElement(115, "div");
            builder.AddAttribute(116, "class", "badge badge-light-primary fw-bold fs-6");
            builder.AddContent(117, detail.Quantity);
            builder.CloseElement();
        }
    }
}
