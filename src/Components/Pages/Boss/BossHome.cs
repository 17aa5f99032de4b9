/*
 * After the first render the page asks the dashboard service for sales summaries, keeps them in
 * Entities and renders again. The cards are not built from the response itself. They come from a
 * fixed table of four periods, and each one looks up its summary by Type number. So the card order
 * and the link targets come from that table, not from the order of the returned data. While the
 * request is pending, Loading swaps the cards for a spinner.
 */
using LannoZo.Mobile.Components.Components;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Models.Reports;
using LannoZo.Mobile.Services.Abstracts;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace LannoZo.Mobile.Components.Pages.Boss;

/// <summary>
/// Loads the sales of each period once the page has rendered.
/// </summary>
public class BossHomeRazor : BasePageComponent
{
    [Inject] public IDashboardService DashboardService { get; set; }

    protected List<SalesSummaryByPeriodReportDto> Entities { get; set; } = [];

    /// <summary>
    /// OnAfterRenderAsync does not trigger a render on its own, so both the spinner and the result
    /// need the explicit StateHasChanged calls below. The firstRender check keeps those renders
    /// from starting the load again.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (!firstRender)
            return;
        Loading = true;
        StateHasChanged();
        var response = await DashboardService.GetSalesSummaryByPeriodReportAsync(CancellationTokenSource.Token);
        Loading = false;
        // A null Data counts as no rows, so every card falls back to an empty summary. On failure
        // the previous Entities stay and only the error snackbar appears.
        if (response.Success)
            Entities = response.Data ?? [];
        else
            await ErrorAsync(response);
        StateHasChanged();
    }
}

/// <summary>
/// The boss dashboard: one card per period with its sales and order count, each opening that
/// period's shop report.
/// </summary>
[Route("/boss/home")]
public class BossHome : BossHomeRazor
{
    /// <summary>
    /// Type must match SalesSummaryByPeriodReportDto.Type as returned by the service, Key is the
    /// localizer key of the card title, and the array order is the card order.
    /// </summary>
    private static readonly (int Type, string Key, string Icon, Color Color)[] Periods =
    [
        (1, "Today", EpIcons.Today, Color.Primary),
        (2, "ThisWeek", EpIcons.Week, Color.Success),
        (3, "ThisMonth", EpIcons.Month, Color.Info),
        (4, "ThisYear", EpIcons.Year, Color.Error)
    ];

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudContainer>(0);
        builder.AddComponentParameter(1, "MaxWidth", MaxWidth.False);
        builder.AddComponentParameter(2, "Class", "p-0 mt-0");
        builder.AddComponentParameter(3, "Style", "height:100dvh;");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(container =>
        {
            container.OpenComponent<PageComponent>(5);
            container.AddComponentParameter(6, "Icon", EpIcons.SalesChart);
            container.AddComponentParameter(7, "Title", Localizer["Dashboard"].Value);
            container.AddAttribute(8, "Content", (RenderFragment)RenderContent);
            container.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderContent(RenderTreeBuilder builder)
    {
        if (Loading)
        {
            builder.OpenComponent<Loading>(0);
            builder.CloseComponent();
            return;
        }

        foreach (var period in Periods)
        {
            // A period missing from the response still gets a card built from a fresh DTO, so all
            // four cards show whenever loading has finished.
            var report = Entities.FirstOrDefault(x => x.Type == period.Type) ?? new SalesSummaryByPeriodReportDto();
            builder.OpenComponent<MudLink>(1);
            // The key ties each card to its period, so Blazor matches the right card across
            // renders even though all four reuse sequence numbers 1 to 30.
            builder.SetKey(period.Type);
            // The period number goes into the path, so the Today card's link ends in 1 and the
            // This Year card's in 4.
            builder.AddComponentParameter(2, "Href", $"/boss/daily-sales-for-shop/{period.Type}");
            builder.AddComponentParameter(3, "Underline", Underline.None);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(link =>
            {
                link.OpenComponent<MudPaper>(5);
                link.AddComponentParameter(6, "Elevation", 0);
                link.AddComponentParameter(7, "Class", "p-3 mb-3 rounded period-summary");
                link.AddComponentParameter(8, "Style", "border: 1px dashed #ccc;");
                link.AddAttribute(9, "ChildContent", (RenderFragment)(paper =>
                {
                    paper.OpenComponent<MudStack>(10);
                    paper.AddComponentParameter(11, "Row", true);
                    paper.AddComponentParameter(12, "AlignItems", (AlignItems?)AlignItems.Center);
                    paper.AddAttribute(13, "ChildContent", (RenderFragment)(row =>
                    {
                        row.OpenComponent<MudIcon>(14);
                        row.AddComponentParameter(15, "Icon", period.Icon);
                        row.AddComponentParameter(16, "Color", period.Color);
                        row.CloseComponent();

                        row.OpenComponent<MudText>(17);
                        row.AddComponentParameter(18, "Typo", Typo.h6);
                        row.AddComponentParameter(19, "Color", period.Color);
                        row.AddAttribute(20, "ChildContent", (RenderFragment)(text => text.AddContent(21, Localizer[period.Key].Value)));
                        row.CloseComponent();
                    }));
                    paper.CloseComponent();

                    paper.OpenComponent<MudText>(22);
                    paper.AddComponentParameter(23, "Typo", Typo.h5);
                    paper.AddComponentParameter(24, "Class", "fw-bold my-1");
                    // Amount is formatted with grouping and two decimals by the current culture,
                    // so 1234.5 shows as 1,234.50 under an English culture.
                    paper.AddAttribute(25, "ChildContent", (RenderFragment)(text => text.AddContent(26, $"{report.Amount:#,##0.00} ₺")));
                    paper.CloseComponent();

                    paper.OpenComponent<MudText>(27);
                    paper.AddComponentParameter(28, "Typo", Typo.caption);
                    // The count is formatted first and passed as the argument of the localized
                    // Order_Count text, so 1500 orders are inserted as 1,500.
                    paper.AddAttribute(29, "ChildContent", (RenderFragment)(text => text.AddContent(30, Localizer["Order_Count", report.OrderCount.ToString("#,##0")].Value)));
                    paper.CloseComponent();
                }));
                link.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
