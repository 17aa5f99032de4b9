using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Models.Reports;
using LannoZo.Mobile.Services.Abstracts;
using Microsoft.AspNetCore.Components;

namespace LannoZo.Mobile.Components.Pages.Boss.New;

/// <summary>
/// Loads the per-shop sales of the route's period (today when none), again when it changes.
/// </summary>
public class SalesReportForShopRazor : BasePageComponent
{
    [Inject] public IDashboardService DashboardService { get; set; }

    [Parameter] public int? Type { get; set; }

    protected List<SalesByPeriodReportDto> Entities { get; set; } = [];

    private int? _loadedType = 0;

    protected override async Task OnParametersSetAsync()
    {
        if (_loadedType == Type)
            return;
        _loadedType = Type;
        Loading = true;
        var response = await DashboardService.GetSalesByPeriodReportAsync(Type ?? 1, CancellationTokenSource.Token);
        Loading = false;
        if (response.Success)
            Entities = response.Data ?? [];
        else
            await ErrorAsync(response);
    }
}

/// <summary>
/// Loads the per-shop profit of the route's period (today when none), again when it changes.
/// </summary>
public class SalesProfitabilityRazor : BasePageComponent
{
    [Inject] public IDashboardService DashboardService { get; set; }

    [Parameter] public int? Type { get; set; }

    protected List<SalesProfitabilityReportDto> Entities { get; set; } = [];

    private int? _loadedType = 0;

    protected override async Task OnParametersSetAsync()
    {
        if (_loadedType == Type)
            return;
        _loadedType = Type;
        Loading = true;
        var response = await DashboardService.GetSalesProfitabilityReportAsync(Type ?? 1, CancellationTokenSource.Token);
        Loading = false;
        if (response.Success)
            Entities = response.Data ?? [];
        else
            await ErrorAsync(response);
    }
}
