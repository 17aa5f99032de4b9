/*
 * Base for pick-list pages. On first render a derived class fills Entities through GetAllAsync,
 * and LoadProducts then narrows those entities by the Filter settings and groups them by barcode
 * into Products for the grid. LoadFilters builds the warehouse choices from the same Entities.
 * Helpers cover scrolling the grid after a page change, playing feedback sounds, opening the
 * camera popup through JS interop, and styling grid rows and headers.
 */
using DevExpress.Blazor;
using LannoZo.Core.Responses;
using LannoZo.Mobile.Models.PickLists;
using LannoZo.Mobile.Services;
using LannoZo.Mobile.Services.Abstracts;
using LannoZo.Mobile.Services.Concrete;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace LannoZo.Mobile.Components.Libraries
{
    public class PickListBaseComponent : BasePageComponent
    {

        #region [ Injections ]
        [Inject] public IPickListService Service { get; set; }
        [Inject] public DialogService DialogService { get; set; }
        [Inject] public ISoundService SoundService { get; set; }
        [Inject] public IJSRuntime JsRuntime { get; set; }
        #endregion

        #region [ UI Fields ]
        protected string? Barcode { get; set; }
        protected bool FilterMenuStatus { get; set; }

        #region [ Ürün Seçim Ekranı ]

        protected DxGrid Grid { get; set; }
        protected int GridPageIndex { get; set; }
        #endregion

        #endregion

        #region [ Props ]

        #region [ Ürün Seçim Ekranı ]
        protected List<PickListDto> Entities { get; set; } = new();
        protected List<PickListForProductDto> Products { get; set; } = new();
        protected PickListFilterModel Filter { get; set; } = new();
        #endregion

        #region [ Fitreleme Ekranı ]

        protected List<SelectList> Warehouses { get; set; } = new();
        #endregion

        #endregion

        #region [ Methods ]

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {

            if (firstRender)
            {
                // Entities must be filled before LoadProducts runs, since grouping reads only that
                // list. StateHasChanged is needed because changes made after a render do not
                // trigger a new render by themselves.
                await GetAllAsync(CancellationTokenSource.Token);
                LoadProducts();
                StateHasChanged();
            }
        }

        protected async Task OpenPopup()
        {
            // Uses the Blazor JS bridge to call the .NET method OpenCameraPopup in the
            // LannoZo.Mobile assembly.
            await JsRuntime.InvokeVoidAsync("DotNet.invokeMethodAsync", "LannoZo.Mobile", "OpenCameraPopup");
        }

        private void OnBarcodeScanned(string code)
        {
            Barcode = code;
            // Routed through InvokeAsync so the re-render runs on the renderer's context even when
            // the event comes from another thread.
            InvokeAsync(StateHasChanged);
        }

        public override void Dispose()
        {
            BarcodeService.BarcodeScanned -= OnBarcodeScanned;
            base.Dispose();
        }


        protected async Task GridPageIndexChanged(int pageIndex)
        {
            GridPageIndex = pageIndex;

            // Yields before scrolling, so the page change can be processed before the script
            // scrolls the view back to the top.
            await Task.Yield();

            await JsRuntime.InvokeVoidAsync("scrollToTop");
        }

        /// <summary>
        /// Does nothing by default; derived pages override it to load Entities.
        /// </summary>
        protected virtual Task GetAllAsync(CancellationToken cancellationToken = default) => Task.CompletedTask;

        protected void LoadFilters()
        {

            // Gives every entity with an empty category a fixed three-level default path, so the
            // category filter's substring checks have text to search.
            Entities.ForEach(x => x.Category = string.IsNullOrEmpty(x.Category) ? "Diğer > Diğer > Diğer" : x.Category);

            // Collects each distinct warehouse name across all entity inventories, passing the
            // name as both arguments of SelectList.
            Warehouses = Entities.SelectMany(x => x.Inventories).GroupBy(x => x.Warehouse)
            .Select(x => new SelectList(x.Key, x.Key)).ToList();
        }


        protected void LoadProducts()
        {
            // Each active filter narrows the list in turn. A selection list matches when any
            // selected value is a case-sensitive substring of the field, and a null selected value
            // becomes an empty string, which matches every entity.
            var query = Entities;

            if (Filter.SelectedCategories != null && Filter.SelectedCategories.Any())
            {
                query = query.Where(x => Filter.SelectedCategories.Any(z => x.Category.Contains(z ?? ""))).ToList();
            }

            if (Filter.SelectedMarketplaces != null && Filter.SelectedMarketplaces.Any())
            {
                query = query.Where(x => Filter.SelectedMarketplaces.Any(z => x.Marketplace.Contains(z ?? ""))).ToList();
            }

            if (Filter.SelectedShops != null && Filter.SelectedShops.Any())
            {
                query = query.Where(x => Filter.SelectedShops.Any(z => x.Shop.Contains(z ?? ""))).ToList();
            }

            if (Filter.SelectedCompanies != null && Filter.SelectedCompanies.Any())
            {
                query = query.Where(x => Filter.SelectedCompanies.Any(z => x.Company.Contains(z ?? ""))).ToList();
            }

            if (Filter?.LastOrderDate is not null && Filter?.LastOrderTime is not null)
            {
                // Applied only when both a date and a time are set. For example, a date of day D
                // plus 14:30 keeps entities with an OrderDate at or before D 14:30.
                var mergeDateTime = Filter.LastOrderDate.Value + Filter.LastOrderTime.Value;
                query = query.Where(x => x.OrderDate <= mergeDateTime).ToList();
            }

            if (!string.IsNullOrEmpty(Filter.Provider))
            {
                // Replaces one spelling of the provider name with its Turkish-character form
                // before the comparison, which ignores case under the current culture.
                query = query.Where(x => x.Shipment.Provider.Replace("Yurtici", "Yurtiçi").Contains(Filter.Provider, StringComparison.CurrentCultureIgnoreCase)).ToList();
            }


            // Groups entities by barcode into one product each. For example, two entities with
            // barcode A, ordered at 10:00 and 09:00, each holding 3 units in warehouse W, give one
            // product with Quantity 2 and OrderDate 09:00 and one W inventory with Quantity 6.
            // Sku, name, image and shipment come from the group's first entity. An empty image
            // becomes a placeholder URL; otherwise its {size} token is replaced with a fixed
            // segment. Products are sorted by earliest order date, then by larger Quantity.
            Products = query.GroupBy(x => x.Barcode).Select(x => new PickListForProductDto
            {
                Sku = x.First().Sku,
                Barcode = x.Key,
                ProductName = x.First().ProductName,
                Attributes = x.First().Attributes,
                Image = string.IsNullOrEmpty(x.First().Image) ? "https://placehold.co/50x70?text=x" : x.First().Image.Replace("{size}", "0/200/"),
                Quantity = x.Count(),
                Category = x.First().Category,

                OrderDate = x.Min(z => z.OrderDate),

                Shipment = new()
                {
                    Provider = x.First().Shipment.Provider,
                    TrackingNumber = x.First().Shipment.TrackingNumber,
                    Link = x.First().Shipment.Link
                },
                Inventories = x.SelectMany(y => y.Inventories).GroupBy(y => y.Warehouse)
                 .Select(y => new PickListForProductDto.Inventory
                 {
                     Warehouse = y.Key,
                     Quantity = y.Sum(z => z.Quantity)
                 }).ToList()
            }).OrderBy(x => x.OrderDate).ThenByDescending(x => x.Quantity).ToList();


        }
        #region [ Fitreleme Ekranı ]
        protected void FilterMenuToggleDrawer()
        {
            // Sets the status to true on every call, so this only opens the drawer.
            FilterMenuStatus = true;
        }
        #endregion

        protected async Task PlaySound(string value)
        {
            // Maps a sound key to the matching feedback call; any other key plays nothing.
            switch (value)
            {
                case "successSound":
                    await SoundService.SuccessAsync();
                    break;
                case "errorSound":
                    await SoundService.ErrorAsync();
                    break;
                case "warningSound":
                    await SoundService.WarningAsync();
                    break;
                default:
                    break;
            }
        }
        protected  void Grid_CustomizeElement(GridCustomizeElementEventArgs e) {
            switch(e.ElementType) {
                case GridElementType.DataRow:
                    // Rows with an odd visible index, such as 1, 3 and 5, get the alternate class,
                    // which stripes every second row.
                    if (e.VisibleIndex % 2 == 1)
                        e.CssClass = "alt-item";
                    break;
                case GridElementType.HeaderCell:
                    e.Style = "background-color: var(--DS-color-surface-neutral-default-selected)";
                    e.CssClass = "header-bold";
                    break;
            }
        }
        #endregion
    }
}
