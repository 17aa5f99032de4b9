/*
 * Shares one loading routine between two per-shop reports. PeriodReportRazor tracks which period
 * it last loaded and calls the subclass's GetReportAsync, whose only job is to pick the dashboard
 * service method for its report.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Models.Reports;
using LannoZo.Mobile.Services.Abstracts;
using Microsoft.AspNetCore.Components;

namespace LannoZo.Mobile.Components.Pages.Boss.New;

/// <summary>
/// Loads a per-shop report for the route's period (today when none), again when it changes.
/// </summary>
public abstract class PeriodReportRazor<T> : BasePageComponent
{
    [Inject] public IDashboardService DashboardService { get; set; }

    [Parameter] public int? Type { get; set; }

    protected List<T> Entities { get; set; } = [];

    /// <summary>
    /// Starts at 0 rather than null, so a first visit without a period still loads. A Type of 0
    /// equals this start value and loads nothing.
    /// </summary>
    private int? _loadedType = 0;

    protected abstract Task<Response<List<T>>> GetReportAsync(int type, CancellationToken cancellationToken);

    protected override async Task OnParametersSetAsync()
    {
        // Skipping an unchanged period stops a parent's re-render from fetching again. Null and 1
        // count as different values here, although both load period 1.
        if (_loadedType == Type)
            return;
        _loadedType = Type;
        Loading = true;
        var response = await GetReportAsync(Type ?? 1, CancellationTokenSource.Token);
        Loading = false;
        if (response.Success)
            Entities = response.Data ?? [];
        else
            await ErrorAsync(response);
    }
}

public class SalesReportForShopRazor : PeriodReportRazor<SalesByPeriodReportDto>
{
    protected override Task<Response<List<SalesByPeriodReportDto>>> GetReportAsync(int type, CancellationToken cancellationToken)
        => DashboardService.GetSalesByPeriodReportAsync(type, cancellationToken);
}

public class SalesProfitabilityRazor : PeriodReportRazor<SalesProfitabilityReportDto>
{
    protected override Task<Response<List<SalesProfitabilityReportDto>>> GetReportAsync(int type, CancellationToken cancellationToken)
        => DashboardService.GetSalesProfitabilityReportAsync(type, cancellationToken);
}
