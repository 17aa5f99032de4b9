/*
 * Loads the daily order-stage report once after the first render and splits it into the Picked,
 * Packed and Shipped rows the page displays. GetAsync sets Loading and re-renders before awaiting
 * the dashboard service, then either reports the failed response or stores the rows.
 */
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Models.Reports;
using LannoZo.Mobile.Services.Abstracts;
using Microsoft.AspNetCore.Components;

namespace LannoZo.Mobile.Components.Pages.Warehouse
{
    public class WarehouseHomeRazor : BasePageComponent
    {
        [Inject]
        public IDashboardService DashboardService { get; set; }

        private List<DailyOrderStageReport> Entities { get; set; } = [];
        /// <summary>
        /// Each stage starts as an empty report and is reset to one when its stage is missing, so
        /// the view never reads a null stage.
        /// </summary>
        protected DailyOrderStageReport Picked { get; set; } = new DailyOrderStageReport();
        protected DailyOrderStageReport Packed { get; set; } = new DailyOrderStageReport();
        protected DailyOrderStageReport Shipped { get; set; } = new DailyOrderStageReport();

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Fetching only on the first render keeps it to one load per component instance; the
            // token comes from the inherited CancellationTokenSource.
            if (firstRender)
                await GetAsync(CancellationTokenSource.Token);
        }

        private async Task GetAsync(CancellationToken cancellationToken = default)
        {
            Loading = true;

            await InvokeAsync(() => StateHasChanged());
            var response = await this.DashboardService.GetDailyOrderStageReportAsync(cancellationToken);
            Loading = false;
            if (!response.Success)
            {
                this.ErrorAsync(response);
            }
            else
            {
                Entities = response.Data ?? [];
                // Stages are matched by exact, case-sensitive name; if duplicates come back, the
                // first one wins.
                Picked = Entities.FirstOrDefault(x => x.Stage == "Picked") ?? new DailyOrderStageReport();
                Packed = Entities.FirstOrDefault(x => x.Stage == "Packed") ?? new DailyOrderStageReport();
                Shipped = Entities.FirstOrDefault(x => x.Stage == "Shipped") ?? new DailyOrderStageReport();
                await InvokeAsync(() => StateHasChanged());
            }

        }
    }
}
