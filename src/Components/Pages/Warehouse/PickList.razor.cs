/*
 * Pick screen that loads the pick list sorted by order date and marks one entry as picked on the
 * server for each scanned barcode. Members such as Entities, Products, Filter, Barcode,
 * LoadProducts, LoadFilters and PlaySound come from PickListBaseComponent. A scan through
 * BarcodeValueChanged and a confirmed product image dialog both lead into PickedAsync. A filter
 * result from the filter menu rebuilds the product list and resets the grid to its first page.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Components.Layout;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using LannoZo.Mobile.Models.PickLists;
using LannoZo.Core.Responses;
using Microsoft.Maui.Storage;
using System;
using Microsoft.AspNetCore.Components.Forms;
using LannoZo.Mobile.Core.Enums;

namespace LannoZo.Mobile.Components.Pages.Warehouse;

public class PickListRazor : PickListBaseComponent
{
    protected override void OnInitialized()
    {
        // Loading is already set here so the page shows its loading state until the first
        // GetAllAsync finishes.
        Loading = true;
    }

    protected override async Task GetAllAsync(CancellationToken cancellationToken = default)
    {
        Loading = true;
        var result = await Service.GetPickListAsync(cancellationToken);
        Loading = false;

        if (result.Success)
        {
            // A successful result with null Data yields an empty list. Filter options are rebuilt
            // only after a successful load.
            Entities = result.Data?.OrderBy(x => x.OrderDate).ToList() ?? new List<PickListDto>();
            // Yüklenen verilere göre filtre seçeneklerini al
            LoadFilters();
        }
        else
        {
            Snackbar.Add(result.Message, Severity.Error);
        }
    }

    public async Task BarcodeValueChanged(string code)
    {
        Barcode = code;
        await PickedAsync(code);
    }

    private async Task PickedAsync(string value)
    {
        Barcode = value;
        if (string.IsNullOrEmpty(Barcode))
            return;

        // The barcode must match a product in Products first. Then the entry with the newest order
        // date among Entities with that barcode is taken. With entries for one barcode dated day 1
        // and day 3, the day 3 entry is picked.
        var product = Products.FirstOrDefault(x => x.Barcode == Barcode);
        if (product is null)
        {
            Barcode = "";
            await PlaySound("errorSound");
            Snackbar.Add("Ürün bulunamadı", Severity.Error);
            return;
        }

        var entity =  Entities.OrderByDescending(x=> x.OrderDate).FirstOrDefault(x => x.Barcode == product.Barcode);
        if (entity is null)
        {
            Barcode = "";
            await PlaySound("errorSound");
            Snackbar.Add("Ürün bulunamadı", Severity.Error);
            return;
        }

        Loading = true;
        // The render is forced before the server call so the loading state is visible while it
        // runs.
        await InvokeAsync(StateHasChanged);
        var response = await Service.PickedAsync(entity.Id, CancellationTokenSource.Token);
        Loading = false;

        if (!response.Success)
        {
            Barcode = "";
            await PlaySound("errorSound");
            Snackbar.Add(response.Message, Severity.Error);
            return;
        }

        // Quantity is read before the decrement below, so a product with more than one unit left
        // plays the warning sound and the last unit plays success. In both cases the picked entry
        // is removed from Entities by Id.
        if (product.Quantity > 1)
        {
            await PlaySound("warningSound");
            Entities = Entities.Where(x => x.Id != entity.Id).ToList();
        }
        else
        {
            await PlaySound("successSound");
            Entities = Entities.Where(x => x.Id != entity.Id).ToList();
        }

        // The local count drops by one, and LoadProducts rebuilds the displayed products from it.
        product.Quantity -= 1;
        LoadProducts();

        Barcode = "";
        await InvokeAsync(StateHasChanged);
    }

    protected async Task ImageOnClick(string barcode)
    {
        if (string.IsNullOrEmpty(barcode))
            return;

        var product = Products.FirstOrDefault(x => x.Barcode == barcode);
        if (product is null)
            return;

        var result = await DialogService.OpenPageDialogAsync<PickListProductImage>(product.ProductName, new DialogParameters()
        {
            {"Image", product.Image},
            {"ProductName", product.ProductName},
        }, MaxWidth.Large);

        // Confirmed is true when the image dialog is confirmed, which counts as a pick of that
        // product, the same as a scan.
        if (result.Confirmed)
            await PickedAsync(barcode);
    }

    protected void FilterValuesChanged(PickListFilterModel filter)
    {
        // The filter menu closes, the new filter replaces the old one, the products are rebuilt,
        // and the grid goes back to page 0.
        FilterMenuStatus = false;
        Filter = filter;
        LoadProducts();
        GridPageIndexChanged(0);
        StateHasChanged();
    }
}
