/*
 * Loads the dashboard report lists, each wrapped in a Response.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Core.Enums;
using LannoZo.Mobile.Models.Reports;
using System.Net.Http;
using System.Net.Http.Json;

namespace LannoZo.Mobile.Services.Abstracts;

public interface IDashboardService
{
    /// <summary>
    /// This method and the monthly top-products one have no default cancellation token, so callers
    /// must pass one.
    /// </summary>
    Task<Response<List<DailyOrderStageReport>>> GetDailyOrderStageReportAsync(CancellationToken cancellationToken);

    /// <summary>
    /// type defaults to 1 when omitted, here and in the profitability report.
    /// </summary>
    Task<Response<List<SalesByPeriodReportDto>>> GetSalesByPeriodReportAsync(int type = 1, CancellationToken cancellationToken = default);

    Task<Response<List<SalesProfitabilityReportDto>>> GetSalesProfitabilityReportAsync(int type = 1, CancellationToken cancellationToken = default);

    Task<Response<List<SalesSummaryByPeriodReportDto>>> GetSalesSummaryByPeriodReportAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// marketplaceId may be null, while year, month and size are always required.
    /// </summary>
    Task<Response<List<ProductSalesReportDto>>> GetMonthlyTopProductsByMarketplaceReportAsync(int year, int month, int size, int? marketplaceId, CancellationToken cancellationToken);
}
