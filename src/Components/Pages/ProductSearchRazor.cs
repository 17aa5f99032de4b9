/*
 * Looks up a product by barcode and splits the result into colors, warehouses, size-labelled items
 * and images for display. Settings load after the first render and give the attribute ids that
 * mark color and size variants. Each barcode change clears the shown data, queries the product
 * service, plays a success or error sound and selects the first color. Picking a color reruns
 * SetProduct to filter the items and images by it.
 */
using LannoZo.Mobile.Models.Products;
using Microsoft.AspNetCore.Components;

namespace LannoZo.Mobile.Components.Pages;

using Core.Enums;
using Libraries;
using Services.Abstracts;
using Models.Identity;

public class ProductSearchRazor : BasePageComponent
{
    [Inject] public IProductService ProductService { get; set; } = null!;

    [Inject] public IGeneralSettingService GeneralSettingService { get; set; } = null!;

    [Inject] public ISoundService SoundService { get; set; } = null!;

    string Barcode { get; set; } = string.Empty;
    /// <summary>
    /// Until GetSetting succeeds, this default-constructed object supplies the color and size
    /// attribute ids used in filtering.
    /// </summary>
    GeneralSettingDto Setting { get; set; } = new();

    protected List<ProductByBarcodeDto.Item> Products { get; set; } = new();

    protected List<ProductByBarcodeDto.Image> Images { get; set; } = new();

    protected List<ProductByBarcodeDto.Attribute> Colors { get; set; } = new();

    protected List<string> Warehouses { get; set; } = new();

    protected ProductByBarcodeDto? ProductHeader { get; set; }

    protected ProductByBarcodeDto.Attribute? SelectedColor { get; set; }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            await GetSetting();
        }
    }

    private async Task GetSetting()
    {
        var responseSetting = await GeneralSettingService.GetAsync();


        if (responseSetting.Success)
        {
            // A successful response without data still leaves a non-null settings object for later
            // attribute id reads.
            Setting = responseSetting.Data ?? new GeneralSettingDto();
        }
        else
        {
            Snackbar.Add(responseSetting.Message, MudBlazor.Severity.Error);
        }
    }


    protected void ColorOnClick(ProductByBarcodeDto.Attribute color)
    {
        SelectedColor = color;

        SetProduct();
    }

    protected async Task BarcodeValueChanged(string barcode)
    {
        Barcode = barcode;

        await GetProduct();
    }

    async Task GetProduct()
    {
        // Results are cleared before the empty check, so blanking the barcode also blanks the
        // page.
        ProductHeader = null;
        Products = new List<ProductByBarcodeDto.Item>();
        Colors = new List<ProductByBarcodeDto.Attribute>();
        Images = new List<ProductByBarcodeDto.Image>();
        Warehouses = new List<string>();

        if (string.IsNullOrEmpty(Barcode))
        {
            return;
        }

        Loading = true;

        var response = await ProductService.GetProductByBarcodeAsync(Barcode);

        Loading = false;

        if (response.Success)
        {
            ProductHeader = response.Data;

            // No data, a null list and an empty list all count as not found.
            if ((ProductHeader?.Products?.Count ?? 0) == 0)
            {
                await PlaySound("errorSound");
                Snackbar.Add("Ürün bulunamadı", MudBlazor.Severity.Error);

                return;
            }

            await PlaySound("successSound");

            // Warehouse names across all items, duplicates removed in first-seen order: items
            // stocked in A, B and in B, C give A, B, C.
            Warehouses = ProductHeader.Products.SelectMany(x => x.Warehouses).Select(x => x.WarehouseName)
                .Distinct().ToList();

            // Keeps color-attribute variants only, merges repeated (ValueId, AttributeValue) pairs
            // and sorts by value text; two items both carrying value 5 "Red" yield one Red entry.
            Colors = ProductHeader.Products.SelectMany(x => x.Variants)
                         .Where(x => x.AttributeId == Setting.ColorAttributeId)
                         .Select(x => (x.ValueId, x.AttributeValue))
                         .GroupBy(x => x)
                         .Select(x => new ProductByBarcodeDto.Attribute
                         {
                             ValueId = x.Key.ValueId,
                             AttributeValue = x.Key.AttributeValue
                         })
                         .OrderBy(x => x.AttributeValue)
                         .ToList()
                     ?? new List<ProductByBarcodeDto.Attribute>();

            // The alphabetically first color starts selected; with no color variants this is null.
            SelectedColor = Colors.FirstOrDefault();

            SetProduct();
        }
        else
        {
            Snackbar.Add(response.Message, MudBlazor.Severity.Error);
        }
    }

    void SetProduct()
    {
        // Matches items on variant ValueId alone, without checking that the variant belongs to the
        // color attribute.
        Products = ProductHeader?.Products
                       .Where(x => x.Variants.Any(z => z.ValueId == SelectedColor?.ValueId)).ToList()
                   ?? new List<ProductByBarcodeDto.Item>();

        Products.ForEach(x =>
        {
            // Writes Size onto the items held by ProductHeader itself, using the size-attribute
            // variant's value or an empty string when there is none.
            x.Size = x.Variants
                .FirstOrDefault(z => z.AttributeId == Setting.SizeAttributeId)?.AttributeValue ?? "";
        });

        // Images of the shown items, one per thumbnail with the first seen kept, ordered by Sort.
        Images = Products.SelectMany(x => x.Images)
                     .GroupBy(x => x.Thumbnail)
                     .Select(x => x.First())
                     .OrderBy(x => x.Sort)
                     .ToList()
                 ?? new List<ProductByBarcodeDto.Image>();
    }

    async Task PlaySound(string value)
    {
        // Any other name plays no sound.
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
        }
    }
}
