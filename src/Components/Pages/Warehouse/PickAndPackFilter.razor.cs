/*
 * Builds the pick-list filter options from the Entities passed in and keeps the user's choices in
 * Filter. Choices reach the parent only through ValuesChanged, which first saves Filter to secure
 * storage under the "PickAndPackFilter" key and then invokes ValuesChange. On first render a
 * stored filter is read back and pushed the same way, so an earlier selection is restored.
 * OnParametersSet rebuilds the option lists whenever parameters are set. Selection handlers only
 * edit Filter, while Apply and Clear send it.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Core.Enums;
using LannoZo.Mobile.Models.PickLists;
using LannoZo.Mobile.Services.Abstracts;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace LannoZo.Mobile.Components.Pages.Warehouse;

public class PickAndPackFilterRazor : BaseComponent
{
    [Inject]
    public ISecureStorageService LocalStorageService { get; set; } = null!;

    [Parameter]
    public EventCallback<PickListFilterModel> ValuesChange { get; set; }
    [Parameter]
    public List<PickListDto> Entities { get; set; } = new();
    [Parameter]
    public bool VisibleDateTime { get; set; } = true;

    public PickListFilterModel Filter { get; set; } = new();
    protected List<SelectList> Companies { get; set; } = new();
    protected List<SelectList> Categories { get; set; } = new();
    protected List<SelectList> Marketplaces { get; set; } = new();
    protected List<SelectList> Shops { get; set; } = new();
    protected List<SelectList> ShippingProviders { get; set; } = new();

    protected Variant Variant { get; set; } = Variant.Outlined;
    protected Margin Margin { get; set; } = Margin.Normal;

    /// <summary>
    /// Nothing is stored or reported when the parent has not bound ValuesChange. Saving happens
    /// before the callback, so the stored filter always matches what the parent receives.
    /// </summary>
    private async Task ValuesChanged()
    {
        if (ValuesChange.HasDelegate)
        {
            await LocalStorageService.SetAsync("PickAndPackFilter", Filter); // Filtreleri saklıyoruz

            await ValuesChange.InvokeAsync(Filter);
        }
    }


    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // If no filter is stored, Filter keeps its defaults and the parent is not notified.
            var data = await LocalStorageService.GetAsync<PickListFilterModel?>("PickAndPackFilter"); // Filtreleri getiriyoruz
            if (data is not null)
            {
                Filter = data;
                await ValuesChanged();
            }
        }
    }

    protected override void OnParametersSet()
    {
        // Uses the second '>'-separated segment of each distinct category, so "Home>Kitchen>Cups"
        // gives "Kitchen" and a category with no '>' is skipped. Categories is never cleared, so
        // values from earlier parameter sets stay, and duplicates are caught by comparing
        // Description.
        foreach (var category in Entities.Select(x => x.Category).GroupBy(x => x).Select(x => x.Key))
        {
            string[]? categoryParts = category.Split('>');
            if (categoryParts is not null && categoryParts.Length >= 2)
            {
                string path = categoryParts[1] ?? "";
                if (Categories.All(x => x.Description != path))
                    Categories.Add(new SelectList(path, path));
            }
        }

        Companies = Entities.Select(x => x.Company).GroupBy(x => x).Select(x => x.Key).Select(x => new SelectList(x, x)).ToList();
        Marketplaces = Entities.Select(x => x.Marketplace).GroupBy(x => x).Select(x => x.Key).Select(x => new SelectList(x, x)).ToList();
        Shops = Entities.Select(x => x.Shop).GroupBy(x => x).Select(x => x.Key).Select(x => new SelectList(x, x)).ToList();
        // Provider names are normalised before deduplication, so "Yurtici Marketplace" and
        // "Yurtiçi" both become one "Yurtiçi" option.
        ShippingProviders = Entities.Select(x => x.Shipment.Provider.Replace(" Marketplace", "").Replace("hepsiJET", "HepsiJet").Replace("Yurtici", "Yurtiçi")).Distinct().GroupBy(x => x).Select(x => new SelectList(x.Key, x.Key)).ToList();
    }

    /// <summary>
    /// These handlers change Filter in memory only, and nothing is saved or sent until Apply or
    /// Clear.
    /// </summary>
    protected void CompanySelectedChanged(IEnumerable<string> item) => Filter.SelectedCompanies = item;
    protected void CategorySelectedChanged(IEnumerable<string> item) => Filter.SelectedCategories = item;
    protected void MarketplaceSelectedChanged(IEnumerable<string> item) => Filter.SelectedMarketplaces = item;
    protected void ShopSelectedChanged(IEnumerable<string> item) => Filter.SelectedShops = item;
    protected void ProviderChanged(string? value) => Filter.Provider = value ?? "";

    protected async Task Apply() => await ValuesChanged();

    protected async Task Clear()
    {
        // Because Clear goes through ValuesChanged, the stored filter is also overwritten with the
        // empty model.
        Filter = new PickListFilterModel();
        await ValuesChanged();
    }
}
