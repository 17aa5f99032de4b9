/*
 * Builds the warehouse pick-list page by writing the Blazor render tree in code, with no Razor
 * markup. BuildRenderTree lays out a slide-in filter drawer and a page shell. The shell's content
 * slot goes to BuildContent, which shows either a loading indicator or a barcode search above a
 * DevExpress grid. Each grid row is drawn as a card by BuildProductCard, which hands its middle
 * and bottom sections to BuildProductDetails and BuildInventories. Everything the page reads and
 * every handler it wires up, such as Entities, Products, Warehouses, Loading, FilterMenuStatus and
 * GridPageIndex, is inherited from PickListRazor and read fresh on each render.
 */
using System.Linq;
using DevExpress.Blazor;
using LannoZo.Mobile.Components.Components;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Models.PickLists;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using LoadingIndicator = LannoZo.Mobile.Components.Components.Loading;

namespace LannoZo.Mobile.Components.Pages.Warehouse;

/// <summary>
/// Blazor's router maps this relative path to the page; a second route would need its own
/// attribute.
/// </summary>
[Route("/warehouse/pick-list")]
public class PickList : PickListRazor
{
    /// <summary>
    /// The markup is passed unchanged as the Icon parameter of PageComponent, and keeping it in a
    /// constant means it is not rebuilt on every render.
    /// </summary>
    private const string PickListIcon = "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\">\n\t<path fill=\"currentColor\" fill-rule=\"evenodd\" d=\"M13.25 9.19c0 .86.7 1.56 1.56 1.56h5.38c.86 0 1.56-.7 1.56-1.56c0-.25-.07-.51-.17-.7L18.9 3.13c-.25-.54-.79-.88-1.4-.88s-1.15.33-1.39.86l-2.68 5.36c-.12.22-.18.47-.18.72m1.51-.02l2.79-5.38l2.64 5.46h-5.38zM6.5 10.75v.01c1.51 0 2.34 0 3.01-.46c.31-.2.58-.47.77-.76c.47-.69.47-1.52.47-3.03s0-2.34-.46-3.01c-.2-.31-.47-.58-.76-.77c-.69-.47-1.52-.47-3.030-.47s-2.34 0-3.01.46c-.31.2-.58.47-.77.76c-.47.69-.47 1.52-.47 3.03s0 2.34.46 3.01c.2.31.46.57.77.77c.69.46 1.52.46 3.02.46m0-7c1.18 0 1.88 0 2.21.22c.12.08.24.19.33.34c.21.31.21 1.01.21 2.19s0 1.88-.22 2.21c-.08.12-.19.24-.34.33c-.31.21-1.02.21-2.19.21s-1.88 0-2.19-.22h-.02c-.12-.08-.24-.19-.33-.34c-.21-.31-.21-1.01-.21-2.19s0-1.88.22-2.21c.08-.12.19-.24.34-.33c.31-.21 1.02-.21 2.19-.21m0 18a4.26 4.26 0 0 1-4.25-4.25a4.26 4.26 0 0 1 4.25-4.25a4.26 4.26 0 0 1 4.25 4.25a4.26 4.26 0 0 1-4.25 4.25m0-7c-1.52 0-2.75 1.23-2.75 2.75s1.23 2.75 2.75 2.75s2.75-1.23 2.75-2.75s-1.23-2.75-2.75-2.75m8.501 6.5h2.501c1.57 0 2.43 0 3.09-.66s.66-1.52.66-3.09V15c0-.41-.34-.75-.75-.75s-.75.34-.75.75v2.503c0 .459 0 .848-.02 1.167l-4.7-4.7a.754.754 0 0 0-1.060 0c-.29.29-.29.77 0 1.06l4.7 4.7c-.32.02-.71.02-1.17.02h-2.5c-.41 0-.75.34-.75.75s.34.75.75.75\" color=\"currentColor\" />\n</svg>";

    /// <summary>
    /// The integer passed to each builder call is a sequence number that Blazor's diff uses to
    /// match frames between renders. Each one must be a fixed literal tied to its source position
    /// and must increase within its builder scope, so computing them or reordering calls would
    /// break incremental updates.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // This global style hides the grid's header row and strips cell padding, so each grid row
        // shows as a standalone product card.
        builder.AddMarkupContent(0, "<style>\n    .dxbl-grid-table thead {\n        display: none !important;\n    }\n\n    .dxbl-grid-table td {\n        padding: 0 !important;\n    }\n\n</style>\n\n");

        // The drawer is bound two ways: Open reads FilterMenuStatus and OpenChanged writes the new
        // value back. When the temporary drawer closes itself, the field then follows, and the
        // toolbar toggle keeps working.
        builder.OpenComponent<MudDrawer>(1);
        builder.AddComponentParameter(2, "Width", "87%");
        builder.AddComponentParameter(3, "Class", "top-0 px-2");
        builder.AddComponentParameter(4, "Anchor", Anchor.End);
        builder.AddComponentParameter(5, "Elevation", 1);
        builder.AddComponentParameter(6, "Variant", DrawerVariant.Temporary);
        builder.AddComponentParameter(7, "Open", FilterMenuStatus);
        // Creating the callback with this as receiver makes Blazor re-render this page after the
        // handler runs, so the drawer state and the markup stay in step.
        builder.AddComponentParameter(8, "OpenChanged", EventCallback.Factory.Create<bool>(this, value => FilterMenuStatus = value));
        builder.AddAttribute(9, "ChildContent", (RenderFragment)(drawer =>
        {
            drawer.OpenComponent<PickListFilter>(10);
            drawer.AddComponentParameter(11, "Entities", Entities);
            // The filter works on the same Entities collection and reports the chosen values
            // through FilterValuesChanged, which decides what the page shows next.
            drawer.AddComponentParameter(12, "ValuesChange", EventCallback.Factory.Create<PickListFilterModel>(this, FilterValuesChanged));
            drawer.AddComponentParameter(13, "VisibleDateTime", true);
            drawer.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(14, "\n");

        builder.OpenComponent<MudContainer>(15);
        builder.AddComponentParameter(16, "MaxWidth", MaxWidth.False);
        builder.AddComponentParameter(17, "Class", "go-to-top p-0 mt-0");
        builder.AddComponentParameter(18, "Style", "height:100dvh;");
        builder.AddAttribute(19, "ChildContent", (RenderFragment)(container =>
        {
            container.OpenComponent<PageComponent>(20);
            container.AddComponentParameter(21, "Icon", PickListIcon);
            container.AddComponentParameter(22, "Title", (string)Localizer["Pick List"]);
            // The localized subtitle is formatted with two arguments: the number of distinct
            // OrderId values in Entities and the summed Quantity of Products. For example,
            // entities with order ids 7, 7 and 9 and products with quantities 2, 1 and 3 give 2
            // and 6.
            container.AddComponentParameter(23, "SubTitle", (string)Localizer["PickListSubTitle", Entities.GroupBy(x => x.OrderId).Count(), Products.Sum(x => x.Quantity)]);
            container.AddAttribute(24, "ToolbarContent", (RenderFragment)(toolbar =>
            {
                toolbar.OpenComponent<MudIcon>(25);
                toolbar.AddComponentParameter(26, "Icon", EpIcons.MenuDots);
                // Clicking the dots icon in the toolbar runs FilterMenuToggleDrawer, which is how
                // the filter drawer is opened from the page.
                toolbar.AddComponentParameter(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, FilterMenuToggleDrawer));
                toolbar.AddComponentParameter(28, "Class", "mt-5 mr-2");
                toolbar.CloseComponent();
            }));
            // Casting the method group to RenderFragment defers building the body until
            // PageComponent renders its Content slot.
            container.AddAttribute(29, "Content", (RenderFragment)BuildContent);
            container.CloseComponent();
        }));
        builder.CloseComponent();

        builder.AddMarkupContent(30, "\n");
        // This second global style removes borders from the grid's cells. It is emitted after the
        // container, so the whole page takes the borderless look.
        builder.AddMarkupContent(32, "<style>\n    .dxbl-grid-table tr td{\n        border: none !important;\n    }\n</style>");
    }

    /// <summary>
    /// While Loading is true, the method returns after the indicator, so neither the search box nor
    /// the grid is built.
    /// </summary>
    private void BuildContent(RenderTreeBuilder builder)
    {
        if (Loading)
        {
            builder.OpenComponent<LoadingIndicator>(0);
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<MudGrid>(1);
        builder.AddComponentParameter(2, "Class", "pt-2");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(4);
            grid.AddComponentParameter(5, "xs", 12);
            grid.AddComponentParameter(6, "Class", "pt-3");
            grid.AddAttribute(7, "ChildContent", (RenderFragment)(search =>
            {
                search.OpenComponent<BarcodeSearch>(8);
                // Grouping by OrderId and calling Any is true exactly when Entities has at least
                // one item, so the search is disabled only when there are no entities.
                search.AddComponentParameter(9, "Disabled", !Entities.GroupBy(x => x.OrderId).Any());
                // The entered or scanned barcode text goes to BarcodeValueChanged.
                search.AddComponentParameter(10, "OnValueChanged", EventCallback.Factory.Create<string>(this, BarcodeValueChanged));
                search.CloseComponent();
            }));
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(11);
            grid.AddComponentParameter(12, "xs", 12);
            grid.AddComponentParameter(13, "Class", "pt-3");
            grid.AddAttribute(14, "ChildContent", (RenderFragment)BuildProductGrid);
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The grid has a single column and shows 15 rows per page. For example, 32 products make three
    /// pages of 15, 15 and 2. PageIndex is bound two ways through GridPageIndex, so the current
    /// page survives re-renders of the page.
    /// </summary>
    private void BuildProductGrid(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGrid>(0);
        builder.AddComponentParameter(1, "CssClass", "w-100 border-0");
        builder.AddComponentParameter(2, "Data", Products);
        builder.AddComponentParameter(3, "PageIndex", GridPageIndex);
        builder.AddComponentParameter(4, "PageIndexChanged", EventCallback.Factory.Create<int>(this, GridPageIndexChanged));
        builder.AddComponentParameter(5, "PagerNavigationMode", PagerNavigationMode.NumericButtons);
        builder.AddComponentParameter(6, "PageSize", 15);
        builder.AddAttribute(7, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxGridDataColumn>(8);
            columns.AddComponentParameter(9, "FieldName", "Barcode");
            // The cell template casts the row's DataItem. A row that is not a
            // PickListForProductDto renders an empty cell instead of throwing.
            columns.AddAttribute(10, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
            {
                var item = context.DataItem as PickListForProductDto;
                if (item != null)
                {
                    BuildProductCard(cell, item);
                }
            }));
            columns.CloseComponent();
        }));
        // An empty template replaces the grid's default empty-data message, so an empty Products
        // list renders no text at all.
        builder.AddAttribute(11, "EmptyDataAreaTemplate", (RenderFragment<GridEmptyDataAreaTemplateContext>)(context => empty => { }));
        // After render the grid instance is stored in Grid, so other members can call it directly;
        // it is unset before the first render.
        builder.AddComponentReferenceCapture(12, value => Grid = (DxGrid)value);
        builder.CloseComponent();
    }

    /// <summary>
    /// Lays out one product card from top to bottom: a header with a quantity avatar and the
    /// product name, a divider, the image and details row, another divider, and the per-warehouse
    /// stock grid.
    /// </summary>
    private void BuildProductCard(RenderTreeBuilder builder, PickListForProductDto item)
    {
        builder.OpenComponent<MudCard>(0);
        builder.AddComponentParameter(1, "Elevation", 0);
        builder.AddComponentParameter(2, "Class", "");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenComponent<MudCardContent>(4);
            card.AddComponentParameter(5, "Class", "pa-3 mb-3 rounded-3 border ");
            card.AddComponentParameter(6, "Style", "box-shadow: rgba(17, 17, 26, 0.1) 0px 0px 16px");
            card.AddAttribute(7, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudCardHeader>(8);
                content.AddComponentParameter(9, "Class", "p-0");
                content.AddAttribute(10, "CardHeaderAvatar", (RenderFragment)(avatar =>
                {
                    // A quantity above 1 gets the danger badge style, so 2 is highlighted while 1,
                    // 0 or a negative value keeps the primary style.
                    var badgeProps = item.Quantity > 1 ? "fw-bolder  badge-light-danger" : "fw-bolder badge-light-primary";
                    avatar.OpenComponent<MudAvatar>(11);
                    avatar.AddComponentParameter(12, "Rounded", true);
                    avatar.AddComponentParameter(13, "Class", badgeProps);
                    avatar.AddAttribute(14, "ChildContent", (RenderFragment)(text => text.AddContent(15, item.Quantity)));
                    avatar.CloseComponent();
                }));
                content.AddAttribute(16, "CardHeaderContent", (RenderFragment)(header =>
                {
                    header.OpenComponent<MudText>(17);
                    header.AddComponentParameter(18, "Typo", Typo.body1);
                    header.AddAttribute(19, "ChildContent", (RenderFragment)(text => text.AddContent(20, item.ProductName)));
                    header.CloseComponent();
                }));
                content.CloseComponent();

                content.OpenComponent<MudDivider>(21);
                content.AddComponentParameter(22, "Class", "my-2");
                content.CloseComponent();

                content.OpenComponent<MudPaper>(23);
                content.AddComponentParameter(24, "Elevation", 0);
                content.AddComponentParameter(25, "Class", "d-flex align-center mt-1");
                // The nested lambdas capture item, so each card's details and inventories render
                // that row's own product.
                content.AddAttribute(26, "ChildContent", (RenderFragment)(paper => BuildProductDetails(paper, item)));
                content.CloseComponent();

                content.OpenComponent<MudDivider>(27);
                content.AddComponentParameter(28, "Class", "my-2");
                content.CloseComponent();

                content.OpenComponent<MudGrid>(29);
                content.AddComponentParameter(30, "Spacing", 0);
                content.AddComponentParameter(31, "Class", "mt-1");
                content.AddAttribute(32, "ChildContent", (RenderFragment)(inventories => BuildInventories(inventories, item)));
                content.CloseComponent();
            }));
            card.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders the clickable product image followed by four labeled fields: barcode, SKU, order
    /// date and shipment provider.
    /// </summary>
    private void BuildProductDetails(RenderTreeBuilder builder, PickListForProductDto item)
    {
        builder.OpenComponent<MudImage>(0);
        // The lambda closes over item, so tapping an image passes that card's barcode to
        // ImageOnClick.
        builder.AddComponentParameter(1, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ImageOnClick(item.Barcode)));
        builder.AddComponentParameter(2, "Src", item.Image);
        builder.AddComponentParameter(3, "Width", (int?)100);
        builder.AddComponentParameter(4, "Height", (int?)100);
        builder.AddComponentParameter(5, "Elevation", 25);
        builder.AddComponentParameter(6, "Class", "rounded-3");
        builder.CloseComponent();

        builder.OpenComponent<MudGrid>(7);
        builder.AddComponentParameter(8, "Spacing", 0);
        builder.AddComponentParameter(9, "Class", "ml-4");
        builder.AddAttribute(10, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(11);
            grid.AddAttribute(12, "ChildContent", (RenderFragment)(detail =>
            {
                detail.OpenElement(13, "b");
                detail.AddContent(14, (string)Localizer["Barcode"]);
                detail.AddContent(15, ":");
                detail.CloseElement();
                detail.AddContent(16, " ");
                detail.AddContent(17, item.Barcode);
            }));
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(18);
            grid.AddAttribute(19, "ChildContent", (RenderFragment)(detail =>
            {
                detail.OpenElement(20, "b");
                detail.AddContent(21, (string)Localizer["Sku"]);
                detail.AddContent(22, ":");
                detail.CloseElement();
                detail.AddContent(23, " ");
                detail.AddContent(24, item.Sku);
            }));
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(25);
            grid.AddAttribute(26, "ChildContent", (RenderFragment)(detail =>
            {
                detail.OpenElement(27, "b");
                detail.AddContent(28, (string)Localizer["Order Date"]);
                detail.AddContent(29, ":");
                detail.CloseElement();
                detail.AddMarkupContent(30, "\n");
                detail.OpenElement(31, "span");
                detail.AddAttribute(32, "style", "color:#2196F3; font-weight: bold;");
                // The custom format string gives a two-digit day and month, a four-digit year and
                // a 24-hour time, separated as written in the pattern.
                detail.AddContent(33, item.OrderDate.ToString("dd.MM.yyyy HH:mm"));
                detail.CloseElement();
            }));
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(34);
            grid.AddAttribute(35, "ChildContent", (RenderFragment)(detail =>
            {
                detail.OpenElement(36, "b");
                detail.AddContent(37, (string)Localizer["Shipment"]);
                detail.AddContent(38, ":");
                detail.CloseElement();
                detail.AddContent(39, " ");
                // Only the shipment's Provider value is shown.
                detail.AddContent(40, item.Shipment.Provider);
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits one half-width cell per warehouse in Warehouses, ordered by Id. Every card therefore
    /// lists the same warehouses in the same order, including those with no stock.
    /// </summary>
    private void BuildInventories(RenderTreeBuilder builder, PickListForProductDto item)
    {
        foreach (var warehouse in Warehouses.OrderBy(x => x.Id))
        {
            // The quantity is 0 when Inventories is null or has no entry for this warehouse, and
            // the first match wins if there are duplicates. For example, with warehouses 1 and 2
            // and a single inventory entry for warehouse 2 with quantity 4, the cells show 0 and
            // 4.
            var quantity = item.Inventories?.FirstOrDefault(x => x.Warehouse == warehouse.Id)?.Quantity ?? 0;

            // The same sequence numbers are reused on every loop pass, as Blazor expects for
            // frames built in a loop; frames are matched by position because no key is set.
            builder.OpenComponent<MudItem>(0);
            builder.AddComponentParameter(1, "xs", 6);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<MudStack>(3);
                cell.AddComponentParameter(4, "Row", true);
                cell.AddComponentParameter(5, "Justify", (Justify?)Justify.SpaceBetween);
                cell.AddComponentParameter(6, "AlignItems", (AlignItems?)AlignItems.Center);
                cell.AddAttribute(7, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<MudText>(8);
                    stack.AddComponentParameter(9, "Typo", Typo.body2);
                    stack.AddAttribute(10, "ChildContent", (RenderFragment)(text =>
                    {
                        text.AddContent(11, warehouse.Description);
                        text.AddContent(12, " :");
                    }));
                    stack.CloseComponent();

                    stack.OpenComponent<MudChip<string>>(13);
                    stack.AddComponentParameter(14, "Size", (Size?)Size.Small);
                    stack.AddComponentParameter(15, "Variant", (Variant?)Variant.Text);
                    // The chip is green when the warehouse quantity is positive and red when it is
                    // zero or less.
                    stack.AddComponentParameter(16, "Color", (Color?)(quantity > 0 ? Color.Success : Color.Error));
                    stack.AddComponentParameter(17, "Class", "fw-bold rounded");
                    stack.AddAttribute(18, "ChildContent", (RenderFragment)(chip => chip.AddContent(19, quantity)));
                    stack.CloseComponent();
                }));
                cell.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
