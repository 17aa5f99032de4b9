/*
 * Renders a sales profitability page for a period chosen by the optional route number: 2 is this
 * week, 3 this month, 4 this year, and anything else, or no number, is today. BuildRenderTree
 * builds the page shell and a header with the period label and total profit. It hands BuildContent
 * to the page as its content, which shows either a loading indicator or a bar chart and a fixed
 * footer. BuildChart draws one bar per shop with a tooltip, and BuildPeriodLink draws each footer
 * link. Entities, Type, Loading and Localizer come from the base class, and every method reads
 * them within the same render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LannoZo.Mobile.Components.Components;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Models.Reports;
using LannoZo.Mobile.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
namespace LannoZo.Mobile.Components.Pages.Boss.New
{
    /// <summary>
    /// The optional int segment binds to Type, so /boss/sales-profitability/7 shows the today label
    /// in the header but highlights no footer link.
    /// </summary>
    [Route("/boss/sales-profitability/{type:int?}")]
    public class SalesProfitability : SalesProfitabilityRazor
    {
        private const string ChartIcon = "<svg xmlns=\"http://www.w3.org/2000/svg\" viewBox=\"0 0 24 24\">\n\t<path fill=\"none\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\" stroke-width=\"1\" d=\"M4 15v4m8-10v10m10 3H2m18-9v6M5.6 8.8a2 2 0 1 0-3.2 2.4a2 2 0 0 0 3.2-2.4m0 0l4.8-3.6m0 0a2 2 0 0 0 3.39-.305M10.4 5.2a2 2 0 1 1 3.39-.305m0 0l4.42 2.21m0 0a2 2 0 1 0 3.578 1.79a2 2 0 0 0-3.577-1.79\" color=\"currentColor\" />\n</svg>";

        /// <summary>
        /// Ends in a space so an appended active badge class stays a separate class name.
        /// </summary>
        private const string LinkClass = "d-flex flex-column align-items-center justify-content-center rounded  text-center p-1 ";

        /// <summary>
        /// Raw CSS emitted beside the page so the chart legend items span the full width with a
        /// small gap between them, overriding the chart's own rules through !important.
        /// </summary>
        private const string LegendStyle = "<style>\n    .dxbl-chart-legend-items {\n        width: 100% !important;\n        margin-top: 0 !important;\n    }\n    .dxbl-chart-legend-item{\n        margin-bottom:  5px !important;   \n    }\n</style>";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Null, 1 and any unlisted number all fall to the today label.
            string subTitle = Type switch
            {
                2 => Localizer["ThisWeek"].ToString(),
                3 => Localizer["ThisMonth"].ToString(),
                4 => Localizer["ThisYear"].ToString(),
                _ => Localizer["Today"].ToString()
            };
            // Appends the total profit of all rows, with separators from the current culture; for
            // example, profits of 1200.5 and 300 give "<label> 1,500.50 ₺", and an empty list
            // shows 0.00.
            subTitle = $"{subTitle} {Entities.Sum(x => x.Profitability):#,##0.00} ₺";

            builder.OpenComponent<MudContainer>(0);
            builder.AddComponentParameter(1, "MaxWidth", MaxWidth.False);
            builder.AddComponentParameter(2, "Class", "p-0 mt-0");
            builder.AddComponentParameter(3, "Style", "height:100dvh;");
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<PageComponent>(5);
                container.AddComponentParameter(6, "Icon", ChartIcon);
                container.AddComponentParameter(7, "Title", (string)Localizer["SalesProfitability"]);
                container.AddComponentParameter(8, "SubTitle", subTitle);
                // Passed as a method group, so BuildContent runs whenever PageComponent renders
                // its Content and reads Loading and Entities at that time.
                container.AddComponentParameter(9, "Content", (RenderFragment)BuildContent);
                container.CloseComponent();
            }));
            builder.CloseComponent();
            // Added after the container closes, so the style block sits beside the page rather
            // than inside it.
            builder.AddMarkupContent(154, "\n");
            builder.AddMarkupContent(155, LegendStyle);
        }

        private void BuildContent(RenderTreeBuilder content)
        {
            // While loading, only the indicator renders and the method returns, so neither the
            // chart nor the period links appear until Loading is false.
            if (Loading)
            {
                content.OpenComponent<LannoZo.Mobile.Components.Components.Loading>(10);
                content.CloseComponent();
                return;
            }

            content.OpenComponent<MudPaper>(11);
            content.AddComponentParameter(12, "Elevation", 0);
            content.AddComponentParameter(13, "Class", " pt-2 rounded");
            content.AddComponentParameter(14, "ChildContent", (RenderFragment)(paper =>
            {
                paper.OpenComponent<DevExpress.Blazor.DxChart<SalesProfitabilityReportDto>>(15);
                // The chart receives every row, and each series added in BuildChart narrows them
                // down to one shop.
                paper.AddComponentParameter(16, "Data", (IEnumerable<SalesProfitabilityReportDto>)Entities);
                paper.AddComponentParameter(17, "Width", "100%");
                paper.AddComponentParameter(18, "ChildContent", (RenderFragment)BuildChart);
                paper.CloseComponent();

                paper.OpenComponent<MudPaper>(68);
                // Pinned to the bottom of the viewport with z-index 100, so the period links stay
                // above the chart.
                paper.AddComponentParameter(69, "Class", "position-fixed bottom-0 start-0 end-0 px-3 py-3 ep-shadow-footer");
                paper.AddComponentParameter(70, "Elevation", 0);
                paper.AddComponentParameter(71, "Style", "z-index:100;");
                paper.AddComponentParameter(72, "ChildContent", (RenderFragment)(footer =>
                {
                    footer.OpenComponent<MudStack>(73);
                    footer.AddComponentParameter(74, "Row", true);
                    footer.AddComponentParameter(75, "AlignItems", (AlignItems?)AlignItems.Center);
                    footer.AddComponentParameter(76, "Justify", (Justify?)Justify.Center);
                    footer.AddComponentParameter(77, "Class", "text-center");
                    footer.AddComponentParameter(78, "ChildContent", (RenderFragment)(stack =>
                    {
                        // Each link gets its own region because BuildPeriodLink reuses sequence
                        // numbers 0 to 16 on every call, and a region gives them a fresh scope so
                        // the four calls are diffed apart.
                        stack.OpenRegion(79);
                        BuildPeriodLink(stack, 1, Color.Primary, EpIcons.Today, Localizer["Today"], "badge badge-light-warning");
                        stack.CloseRegion();

                        stack.OpenRegion(98);
                        BuildPeriodLink(stack, 2, Color.Success, EpIcons.Week, Localizer["ThisWeek"], "badge badge-light-success");
                        stack.CloseRegion();

                        stack.OpenRegion(117);
                        BuildPeriodLink(stack, 3, Color.Info, EpIcons.Month, Localizer["ThisMonth"], "badge badge-light-info");
                        stack.CloseRegion();

                        stack.OpenRegion(136);
                        BuildPeriodLink(stack, 4, Color.Error, EpIcons.Year, Localizer["ThisYear"], "badge badge-light-danger");
                        stack.CloseRegion();
                    }));
                    footer.CloseComponent();
                }));
                paper.CloseComponent();
            }));
            content.CloseComponent();
        }

        private void BuildChart(RenderTreeBuilder chart)
        {
            // Adds one bar series per row, named after its shop so the legend lists shops. Foreach
            // gives each pass a new entity variable, so each Filter lambda keeps its own shop
            // name.
            foreach (var entity in Entities)
            {
                chart.OpenComponent<DevExpress.Blazor.DxChartBarSeries<SalesProfitabilityReportDto, string, decimal>>(19);
                chart.AddComponentParameter(20, "Name", entity.ShopName);
                chart.AddComponentParameter(21, "ArgumentField", (Expression<Func<SalesProfitabilityReportDto, string>>)(x => x.ShopName));
                chart.AddComponentParameter(22, "ValueField", (Expression<Func<SalesProfitabilityReportDto, decimal>>)(x => x.Profitability));
                // Sum merges the values of points that share an argument, so rows with the same
                // shop name become one bar with their total profit.
                chart.AddComponentParameter(23, "SummaryMethod", (Func<IEnumerable<decimal>, decimal>)Enumerable.Sum);
                chart.AddComponentParameter(24, "Filter", (Expression<Func<SalesProfitabilityReportDto, bool>>)(x => x.ShopName == entity.ShopName));
                chart.CloseComponent();
            }

            // Hides the shop names under the bars, since the legend already shows them.
            chart.OpenComponent<DevExpress.Blazor.DxChartArgumentAxis>(25);
            chart.AddComponentParameter(26, "ChildContent", (RenderFragment)(axis =>
            {
                axis.OpenComponent<DevExpress.Blazor.DxChartAxisLabel>(27);
                axis.AddComponentParameter(28, "Visible", false);
                axis.CloseComponent();
            }));
            chart.CloseComponent();

            chart.OpenComponent<DevExpress.Blazor.DxChartLegend>(30);
            chart.AddComponentParameter(31, "CssClass", "w-100");
            chart.AddComponentParameter(32, "VerticalAlignment", DevExpress.Blazor.VerticalEdge.Bottom);
            chart.AddComponentParameter(33, "Position", DevExpress.Blazor.RelativePosition.Outside);
            chart.AddComponentParameter(34, "Orientation", DevExpress.Blazor.Orientation.Vertical);
            chart.CloseComponent();

            chart.OpenComponent<DevExpress.Blazor.DxChartTooltip>(36);
            chart.AddComponentParameter(37, "Enabled", true);
            chart.AddComponentParameter(38, "Position", DevExpress.Blazor.RelativePosition.Inside);
            chart.AddComponentParameter(39, "ChildContent", (RenderFragment<DevExpress.Blazor.ChartTooltipData>)(context => tooltip =>
            {
                // Series names are shop names, so the hovered point's series leads back to its
                // row, and with duplicate names the first row's figures are shown. If no row
                // matches, the tooltip renders nothing.
                var report = Entities.FirstOrDefault(x => x.ShopName == context.Point.SeriesName);
                if (report == null)
                    return;

                tooltip.OpenElement(40, "div");
                tooltip.AddAttribute(41, "style", "margin: 0.75rem");

                tooltip.OpenElement(42, "div");
                tooltip.AddAttribute(43, "class", "fw-bold");
                tooltip.AddContent(44, report.ShopName);
                tooltip.CloseElement();

                tooltip.OpenElement(46, "div");
                // The count is grouped as #,##0 and passed as a format argument to the localized
                // Order_Count text; for example, 12345 becomes 12,345.
                tooltip.AddContent(47, (string)Localizer["Order_Count", report.TotalOrders.ToString("#,##0")]);
                tooltip.CloseElement();

                tooltip.OpenComponent<MudDivider>(49);
                tooltip.AddComponentParameter(50, "Class", "my-2");
                tooltip.CloseComponent();

                tooltip.OpenElement(52, "div");
                tooltip.OpenElement(53, "b");
                tooltip.AddContent(54, (string)Localizer["Amount"]);
                tooltip.AddContent(55, " :");
                tooltip.CloseElement();
                tooltip.AddContent(56, " ");
                // Amount and profit use two decimals with grouping, so 1500.5 shows as 1,500.50
                // followed by the currency sign.
                tooltip.AddContent(57, report.Amount.ToString("#,##0.00"));
                tooltip.AddMarkupContent(58, " ₺");
                tooltip.CloseElement();

                tooltip.OpenElement(60, "div");
                tooltip.OpenElement(61, "b");
                tooltip.AddContent(62, (string)Localizer["Profitability"]);
                tooltip.AddContent(63, " :");
                tooltip.CloseElement();
                tooltip.AddContent(64, " ");
                tooltip.AddContent(65, report.Profitability.ToString("#,##0.00"));
                tooltip.AddMarkupContent(66, " ₺");
                tooltip.CloseElement();

                tooltip.CloseElement();
            }));
            chart.CloseComponent();
        }

        private void BuildPeriodLink(RenderTreeBuilder builder, int period, Color color, string icon, string text, string activeClass)
        {
            builder.OpenComponent<MudItem>(0);
            builder.AddComponentParameter(1, "xs", 3);
            builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudLink>(3);
                item.AddComponentParameter(4, "Color", color);
                // Points back to this same route with the link's period, so choosing a period
                // renders the page again with a new Type.
                item.AddComponentParameter(5, "Href", $"/boss/sales-profitability/{period}");
                // Only the link whose period equals Type gets its badge class. No Type counts as
                // today (1), as for the header and the data.
                item.AddComponentParameter(6, "Class", LinkClass + ((Type ?? 1) == period ? activeClass : ""));
                item.AddComponentParameter(7, "ChildContent", (RenderFragment)(link =>
                {
                    link.OpenComponent<MudIcon>(8);
                    link.AddComponentParameter(9, "Icon", icon);
                    link.AddComponentParameter(10, "Size", Size.Small);
                    link.AddComponentParameter(11, "Class", "mb-2 ");
                    link.CloseComponent();

                    link.OpenComponent<MudText>(12);
                    link.AddComponentParameter(13, "Typo", Typo.caption);
                    link.AddComponentParameter(14, "Class", "fw-medium");
                    link.AddComponentParameter(15, "ChildContent", (RenderFragment)(label => label.AddContent(16, text)));
                    link.CloseComponent();
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
