/*
 * Shows the best-selling products for a month, with ReportFilter at the top. Each applied filter
 * calls FilterValuesChanged, which fetches the ranked list and replaces Entities, and the first
 * load runs the same method with a fresh ReportFilterModel. Results render as a numbered list of
 * name, barcode, quantity and amount. While a request is pending, the list gives way to a spinner
 * below the filter.
 */
using LannoZo.Mobile.Components.Components;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Components.Pages.Boss.New;
using LannoZo.Mobile.Models.Reports;
using LannoZo.Mobile.Services.Abstracts;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace LannoZo.Mobile.Components.Pages.Boss;

/// <summary>
/// Loads the month's best-selling products for the applied filter; this month, all marketplaces and
/// ten products to begin with.
/// </summary>
public class TopProductsRazor : BasePageComponent
{
    [Inject] public IDashboardService DashboardService { get; set; }

    protected List<ProductSalesReportDto> Entities { get; set; } = [];

    protected override async Task OnInitializedAsync() => await FilterValuesChanged(new ReportFilterModel());

    /// <summary>
    /// Runs from OnInitializedAsync and through an EventCallback. Both let Blazor render once when
    /// the service call yields and again when it ends, so the spinner shows without an explicit
    /// StateHasChanged. A null TopSize asks for 10 products.
    /// </summary>
    protected async Task FilterValuesChanged(ReportFilterModel filter)
    {
        Loading = true;
        var response = await DashboardService.GetMonthlyTopProductsByMarketplaceReportAsync(filter.Year, filter.Month, filter.TopSize ?? 10, filter.MarketplaceId, CancellationTokenSource.Token);
        Loading = false;
        if (response.Success)
            Entities = response.Data ?? [];
        else
            await ErrorAsync(response);
    }
}

[Route("/boss/top-products")]
public class TopProducts : TopProductsRazor
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudContainer>(0);
        builder.AddComponentParameter(1, "MaxWidth", MaxWidth.False);
        builder.AddComponentParameter(2, "Class", "p-0 mt-0");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(container =>
        {
            container.OpenComponent<PageComponent>(4);
            container.AddComponentParameter(5, "Icon", EpIcons.ReportProducts);
            container.AddComponentParameter(6, "Title", Localizer["Top Products"].Value);
            container.AddAttribute(7, "Content", (RenderFragment)RenderContent);
            container.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderContent(RenderTreeBuilder builder)
    {
        // The filter stays in the tree while loading, so its component and chosen values survive
        // each reload.
        builder.OpenComponent<ReportFilter>(0);
        builder.AddComponentParameter(1, "ValuesChange", EventCallback.Factory.Create<ReportFilterModel>(this, FilterValuesChanged));
        builder.CloseComponent();

        if (Loading)
        {
            builder.OpenComponent<Loading>(2);
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<MudList<string>>(3);
        builder.AddComponentParameter(4, "Class", "mt-3");
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(list =>
        {
            // rank counts the products in the order the service returned them, so that order is
            // the ranking.
            var rank = 0;
            foreach (var product in Entities)
            {
                rank++;
                // The ChildContent fragment runs later, when the list item renders, so it needs
                // this per-item copy. Capturing rank itself would put the final count on every
                // row.
                var place = rank;
                list.OpenComponent<MudListItem<string>>(6);
                // Barcode is the render key, so each barcode may appear only once in the results,
                // since Blazor throws on duplicate sibling keys.
                list.SetKey(product.Barcode);
                list.AddComponentParameter(7, "Class", "top-product");
                list.AddAttribute(8, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudText>(9);
                    item.AddComponentParameter(10, "Typo", Typo.body1);
                    item.AddComponentParameter(11, "Class", "fw-bold");
                    item.AddAttribute(12, "ChildContent", (RenderFragment)(text => text.AddContent(13, $"{place}. {product.ProductName}")));
                    item.CloseComponent();

                    item.OpenComponent<MudText>(14);
                    item.AddComponentParameter(15, "Typo", Typo.body2);
                    item.AddAttribute(16, "ChildContent", (RenderFragment)(text =>
                        text.AddContent(17, $"{product.Barcode} · {Localizer["Product_Count", product.Quantity.ToString("#,##0")].Value} · {product.Amount:#,##0.00} ₺")));
                    item.CloseComponent();
                }));
                list.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }
}
