/*
 * Fetches dashboard reports from the API behind the "MobileApi" named client. Each method builds a
 * relative route with its arguments as path segments and passes it to the inherited GetAsync,
 * which returns a Response wrapping the typed report list.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Helpers;
using LannoZo.Mobile.Models.Reports;
using LannoZo.Mobile.Services.Abstracts;

namespace LannoZo.Mobile.Services.Concrete;

public class DashboardService : BaseApiService, IDashboardService
{
    /// <summary>
    /// CreateClient uses the settings registered under the name "MobileApi", such as its base
    /// address.
    /// </summary>
    public DashboardService(IHttpClientFactory client) : base(client.CreateClient("MobileApi"))
    {
    }

    /// <summary>
    /// type defaults to 1 and becomes the last route segment, giving
    /// Dashboard/SalesByPeriodReport/1.
    /// </summary>
    public async Task<Response<List<SalesByPeriodReportDto>>> GetSalesByPeriodReportAsync(int type = 1,
        CancellationToken cancellationToken = default) =>
        await GetAsync<List<SalesByPeriodReportDto>>($"Dashboard/SalesByPeriodReport/{type}", cancellationToken);

    public async Task<Response<List<SalesProfitabilityReportDto>>> GetSalesProfitabilityReportAsync(int type = 1,
        CancellationToken cancellationToken = default) =>
        await GetAsync<List<SalesProfitabilityReportDto>>($"Dashboard/SalesProfitabilityReport/{type}",
            cancellationToken);

    public async Task<Response<List<DailyOrderStageReport>>>
        GetDailyOrderStageReportAsync(CancellationToken cancellationToken) =>
        await GetAsync<List<DailyOrderStageReport>>("Dashboard/DailyOrderStage", cancellationToken);

    public async Task<Response<List<SalesSummaryByPeriodReportDto>>> GetSalesSummaryByPeriodReportAsync(
        CancellationToken cancellationToken = default) =>
        await GetAsync<List<SalesSummaryByPeriodReportDto>>($"Dashboard/SalesSummaryByPeriod", cancellationToken);

    /// <summary>
    /// A null marketplaceId interpolates as empty text, so with size 10 the route ends in "/10/"
    /// with an empty last segment.
    /// </summary>
    public async Task<Response<List<ProductSalesReportDto>>> GetMonthlyTopProductsByMarketplaceReportAsync(int year,
        int month,
        int size, int? marketplaceId, CancellationToken cancellationToken) =>
        await GetAsync<List<ProductSalesReportDto>>(
            $"Dashboard/MonthlyTopProductsByMarketplace/{year}/{month}/{size}/{marketplaceId}", cancellationToken);
}
