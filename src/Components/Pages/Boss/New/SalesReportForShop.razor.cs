/*
 * Renders a per-shop sales report page: a heading with the selected period's label and the total
 * amount, a DevExpress bar chart with one series per entry in Entities, and a fixed footer of four
 * period links. The period labels are computed once at the top of the render and reused in the
 * subtitle and in every tooltip, so both stay consistent with the current Type. While Loading is
 * true, only a spinner replaces the chart and footer, but the title and subtitle are still built
 * from Entities. The footer links point back to this same route with a period number from 1 to 4.
 * A global style block after the container reshapes the chart legend.
 */
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Models.Reports;
using MudBlazor;
using System.Net.Http.Json;
using Microsoft.AspNetCore.Components;
using LannoZo.Mobile.Components.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;

namespace LannoZo.Mobile.Components.Pages.Boss.New;

/// <summary>
/// The optional int segment lets the bare path open the page; the footer links always supply 1 to
/// 4. A missing segment leaves Type null, which the Today link treats as 1 and both label switches
/// send to their default case.
/// </summary>
[Route("/boss/daily-sales-for-shop/{type:int?}")]
public class SalesReportForShop : SalesReportForShopRazor
{
    /// <summary>
    /// The trailing space keeps any appended badge classes a separate token; for example, Type 2
    /// yields "...p-1 badge badge-light-success" on the week link. The inner double space has no
    /// effect on class parsing.
    /// </summary>
    private const string LinkClass = "d-flex flex-column align-items-center justify-content-center rounded  text-center p-1 ";

    /// <summary>
    /// The render tree is written by hand, so every sequence number is a literal tied to its source
    /// position. Blazor's diff matches frames by these numbers, so a new frame needs a number not
    /// already used in the same builder. Numbers repeated on each pass of a loop, as in the series
    /// loop, are expected.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Any Type other than 2, 3 or 4 falls to today. The footer highlights "Today" only when
        // Type is 1 or missing, so any other value shows today's label with no footer link
        // highlighted.
        string first = Type switch
        {
            2 => Localizer["ThisWeek"].Value,
            3 => Localizer["ThisMonth"].Value,
            4 => Localizer["ThisYear"].Value,
            _ => Localizer["Today"].Value
        };

        // These previous-period labels appear only in the tooltip, beside each shop's
        // AmountPrevious.
        string last = Type switch
        {
            2 => Localizer["LastWeek"].Value,
            3 => Localizer["LastMonth"].Value,
            4 => Localizer["LastYear"].Value,
            _ => Localizer["Yesterday"].Value
        };

        // This sums Amount over every entity, and an empty list gives 0.00. For example, amounts
        // 1200.5 and 300 with Type 1 give "Today 1,500.50 ₺" under a culture that uses a comma as
        // the group separator. The separators follow the current culture.
        string subTitle = $"{first} {Entities.Sum(x => x.Amount):#,##0.00} ₺";

        // MaxWidth.False removes the width cap, so the container spans the screen. 100dvh sizes it
        // to the dynamic viewport height.
        builder.OpenComponent<MudContainer>(0);
        builder.AddComponentParameter(1, "MaxWidth", MaxWidth.False);
        builder.AddComponentParameter(2, "Class", "p-0 mt-0");
        builder.AddComponentParameter(3, "Style", "height:100dvh;");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(builder2 =>
        {
            builder2.OpenComponent<PageComponent>(5);
            // The icon is handed over as a raw SVG markup string, and PageComponent decides how to
            // render it.
            builder2.AddComponentParameter(6, "Icon", "<svg xmlns=\"http://www.w3.org/2000/svg\" viewBox=\"0 0 24 24\">\n\t<path fill=\"none\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\" stroke-width=\"1\" d=\"M4 15v4m8-10v10m10 3H2m18-9v6M5.6 8.8a2 2 0 1 0-3.2 2.4a2 2 0 0 0 3.2-2.4m0 0l4.8-3.6m0 0a2 2 0 0 0 3.39-.305M10.4 5.2a2 2 0 1 1 3.39-.305m0 0l4.42 2.21m0 0a2 2 0 1 0 3.578 1.79a2 2 0 0 0-3.577-1.79\" color=\"currentColor\" />\n</svg>");
            builder2.AddComponentParameter(7, "Title", Localizer["Sales Report For Shop"].Value);
            builder2.AddComponentParameter(8, "SubTitle", subTitle);
            builder2.AddAttribute(9, "Content", (RenderFragment)(builder3 =>
            {
                // The early return exits only this Content fragment. PageComponent still renders
                // its title and the subtitle computed above.
                if (Loading)
                {
                    builder3.OpenComponent<Loading>(10);
                    builder3.CloseComponent();
                    return;
                }

                builder3.OpenComponent<MudPaper>(11);
                builder3.AddComponentParameter(12, "Elevation", 0);
                builder3.AddComponentParameter(13, "Class", " pt-2 rounded");
                builder3.AddAttribute(14, "ChildContent", (RenderFragment)(builder4 =>
                {
                    // The chart receives the whole Entities list. Each series then narrows it with
                    // its own Filter rather than getting a separate data source.
                    builder4.OpenComponent<DevExpress.Blazor.DxChart<SalesByPeriodReportDto>>(15);
                    builder4.AddComponentParameter(16, "Data", (IEnumerable<SalesByPeriodReportDto>)Entities);
                    builder4.AddComponentParameter(17, "Width", "100%");
                    builder4.AddAttribute(18, "ChildContent", (RenderFragment)(builder5 =>
                    {
                        // Each entity adds a bar series named after its ShopName, so the legend
                        // lists one row per entity. If two entities share a ShopName, two series
                        // share the name, and each filter matches both rows. Their amounts are
                        // then combined by SummaryMethod within each series.
                        foreach (var entity in Entities)
                        {
                            Expression<Func<SalesByPeriodReportDto, string>> argumentField = x => x.ShopName;
                            Expression<Func<SalesByPeriodReportDto, decimal>> valueField = x => x.Amount;
                            // A C# foreach gives each iteration a fresh variable, so each filter
                            // closes over its own entity and not the last one in the list.
                            Expression<Func<SalesByPeriodReportDto, bool>> filter = x => x.ShopName == entity.ShopName;

                            builder5.OpenComponent<DevExpress.Blazor.DxChartBarSeries<SalesByPeriodReportDto, string, decimal>>(19);
                            builder5.AddComponentParameter(20, "Name", entity.ShopName);
                            builder5.AddComponentParameter(21, "ArgumentField", argumentField);
                            builder5.AddComponentParameter(22, "ValueField", valueField);
                            // The explicit delegate type selects the decimal overload of
                            // Enumerable.Sum. It aggregates the values of rows that share an
                            // argument, which here is the same ShopName.
                            builder5.AddComponentParameter(23, "SummaryMethod", new Func<IEnumerable<decimal>, decimal>(Enumerable.Sum));
                            builder5.AddComponentParameter(24, "Filter", filter);
                            builder5.CloseComponent();
                        }

                        // The argument-axis labels are hidden because each bar's shop name already
                        // appears in the legend.
                        builder5.OpenComponent<DevExpress.Blazor.DxChartArgumentAxis>(25);
                        builder5.AddAttribute(26, "ChildContent", (RenderFragment)(builder6 =>
                        {
                            builder6.OpenComponent<DevExpress.Blazor.DxChartAxisLabel>(27);
                            builder6.AddComponentParameter(28, "Visible", false);
                            builder6.CloseComponent();
                        }));
                        builder5.CloseComponent();
                        builder5.AddMarkupContent(29, "\n\n                        ");

                        // The legend sits outside the plot below it, as a vertical list. The style
                        // block at the end stretches its items to full width.
                        builder5.OpenComponent<DevExpress.Blazor.DxChartLegend>(30);
                        builder5.AddComponentParameter(31, "CssClass", "w-100");
                        builder5.AddComponentParameter(32, "VerticalAlignment", DevExpress.Blazor.VerticalEdge.Bottom);
                        builder5.AddComponentParameter(33, "Position", DevExpress.Blazor.RelativePosition.Outside);
                        builder5.AddComponentParameter(34, "Orientation", DevExpress.Blazor.Orientation.Vertical);
                        builder5.CloseComponent();
                        builder5.AddMarkupContent(35, "\n\n                        ");

                        // The tooltip finds its row by matching the hovered series name to
                        // ShopName, which works because each series is named by ShopName. The
                        // first matching entity wins. If none matches, the fragment renders
                        // nothing and the tooltip is empty. Its sequence numbers belong to this
                        // separate builder, so they do not clash with the chart's numbers.
                        RenderFragment<DevExpress.Blazor.ChartTooltipData> tooltip = context => builder6 =>
                        {
                            var report = Entities.FirstOrDefault(x => x.ShopName == context.Point.SeriesName);
                            if (report == null)
                                return;

                            builder6.OpenElement(40, "div");
                            builder6.AddAttribute(41, "style", "margin: 0.75rem");
                            builder6.OpenElement(42, "div");
                            builder6.AddAttribute(43, "class", "fw-bold");
                            builder6.AddContent(44, report.ShopName);
                            builder6.CloseElement();
                            builder6.AddMarkupContent(45, "\n                                        ");
                            builder6.OpenElement(46, "div");
                            // OrderCount is formatted with group separators before being passed as
                            // the argument to the "Order_Count" resource string. The resource
                            // decides where that number appears.
                            builder6.AddContent(47, Localizer["Order_Count", report.OrderCount.ToString("#,##0")].Value);
                            builder6.CloseElement();
                            builder6.AddMarkupContent(48, "\n                                        ");
                            builder6.OpenComponent<MudDivider>(49);
                            builder6.AddComponentParameter(50, "Class", "my-2");
                            builder6.CloseComponent();
                            builder6.AddMarkupContent(51, "\n                                        ");
                            builder6.OpenElement(52, "div");
                            builder6.OpenElement(53, "b");
                            // This reuses the label chosen at the top of the render, so the
                            // tooltip names the same period as the subtitle.
                            builder6.AddContent(54, first);
                            builder6.AddContent(55, " :");
                            builder6.CloseElement();
                            builder6.AddContent(56, " ");
                            builder6.AddContent(57, report.Amount.ToString("#,##0.00"));
                            builder6.AddMarkupContent(58, " ₺");
                            builder6.CloseElement();
                            builder6.AddMarkupContent(59, "\n                                        ");
                            builder6.OpenElement(60, "div");
                            builder6.OpenElement(61, "b");
                            builder6.AddContent(62, last);
                            builder6.AddContent(63, " :");
                            builder6.CloseElement();
                            builder6.AddContent(64, " ");
                            // AmountPrevious is shown as stored, in the same format as the current
                            // amount; nothing here derives it.
                            builder6.AddContent(65, report.AmountPrevious.ToString("#,##0.00"));
                            builder6.AddMarkupContent(66, " ₺");
                            builder6.CloseElement();
                            builder6.AddMarkupContent(67, "\n                                        ");
                            builder6.OpenComponent<MudDivider>(68);
                            builder6.AddComponentParameter(69, "Class", "my-2");
                            builder6.CloseComponent();
                            builder6.AddMarkupContent(70, "\n                                        ");
                            builder6.OpenElement(71, "div");
                            builder6.OpenElement(72, "b");
                            builder6.AddContent(73, Localizer["PercentChange"].Value);
                            builder6.AddContent(74, ":");
                            builder6.CloseElement();
                            // The percent sign comes before the number. PercentChange is taken
                            // from the entity as is and only formatted to two decimals here.
                            builder6.AddContent(75, "% ");
                            builder6.AddContent(76, report.PercentChange.ToString("#,##0.00"));
                            builder6.CloseElement();
                            builder6.CloseElement();
                        };

                        builder5.OpenComponent<DevExpress.Blazor.DxChartTooltip>(36);
                        builder5.AddComponentParameter(37, "Enabled", true);
                        builder5.AddComponentParameter(38, "Position", DevExpress.Blazor.RelativePosition.Inside);
                        builder5.AddAttribute(39, "ChildContent", tooltip);
                        builder5.CloseComponent();
                    }));
                    builder4.CloseComponent();
                    builder4.AddMarkupContent(77, "\n\n\n                    ");

                    // The footer is fixed to the bottom of the viewport, outside normal flow. The
                    // z-index of 100 keeps it drawn above the chart when they overlap.
                    builder4.OpenComponent<MudPaper>(78);
                    builder4.AddComponentParameter(79, "Class", "position-fixed bottom-0 start-0 end-0 px-3 py-3 ep-shadow-footer");
                    builder4.AddComponentParameter(80, "Elevation", 0);
                    builder4.AddComponentParameter(81, "Style", "z-index:100;");
                    builder4.AddAttribute(82, "ChildContent", (RenderFragment)(builder5 =>
                    {
                        builder5.OpenComponent<MudStack>(83);
                        builder5.AddComponentParameter(84, "Row", true);
                        builder5.AddComponentParameter(85, "AlignItems", (AlignItems?)AlignItems.Center);
                        builder5.AddComponentParameter(86, "Justify", (Justify?)Justify.Center);
                        builder5.AddComponentParameter(87, "Class", "text-center");
                        builder5.AddAttribute(88, "ChildContent", (RenderFragment)(builder6 =>
                        {
                            // The four footer cells repeat one pattern: a MudItem with xs 3
                            // holding a MudLink with an icon and a localized label. Only the
                            // color, href, icon, label and highlight test differ between them.
                            builder6.OpenComponent<MudItem>(89);
                            builder6.AddComponentParameter(90, "xs", 3);
                            builder6.AddAttribute(91, "ChildContent", (RenderFragment)(builder7 =>
                            {
                                builder7.OpenComponent<MudLink>(92);
                                builder7.AddComponentParameter(93, "Color", MudBlazor.Color.Primary);
                                // These hard-coded hrefs mirror the route template, so a change to
                                // the route path must be repeated in all four links.
                                builder7.AddComponentParameter(94, "Href", "/boss/daily-sales-for-shop/1");
                                // Only this link maps a null Type to 1. The other three compare
                                // Type to an exact value, so a missing segment highlights Today
                                // here and nothing elsewhere.
                                builder7.AddComponentParameter(95, "Class", LinkClass + ((Type ?? 1) == 1 ? "badge badge-light-warning" : ""));
                                builder7.AddAttribute(96, "ChildContent", (RenderFragment)(builder8 =>
                                {
                                    builder8.OpenComponent<MudIcon>(97);
                                    builder8.AddComponentParameter(98, "Icon", EpIcons.Today);
                                    builder8.AddComponentParameter(99, "Size", MudBlazor.Size.Small);
                                    builder8.AddComponentParameter(100, "Class", "mb-2 ");
                                    builder8.CloseComponent();
                                    builder8.AddMarkupContent(101, "\n                                    ");
                                    builder8.OpenComponent<MudText>(102);
                                    builder8.AddComponentParameter(103, "Typo", Typo.button);
                                    builder8.AddComponentParameter(104, "Class", "fw-medium");
                                    builder8.AddAttribute(105, "ChildContent", (RenderFragment)(builder9 =>
                                    {
                                        builder9.AddContent(106, Localizer["Today"].Value);
                                    }));
                                    builder8.CloseComponent();
                                }));
                                builder7.CloseComponent();
                            }));
                            builder6.CloseComponent();
                            builder6.AddMarkupContent(107, "\n                            ");

                            builder6.OpenComponent<MudItem>(108);
                            builder6.AddComponentParameter(109, "xs", 3);
                            builder6.AddAttribute(110, "ChildContent", (RenderFragment)(builder7 =>
                            {
                                builder7.OpenComponent<MudLink>(111);
                                builder7.AddComponentParameter(112, "Color", MudBlazor.Color.Success);
                                builder7.AddComponentParameter(113, "Href", "/boss/daily-sales-for-shop/2");
                                // The week link is highlighted only when Type equals 2 exactly; a
                                // null Type compares false here.
                                builder7.AddComponentParameter(114, "Class", LinkClass + (Type == 2 ? "badge badge-light-success" : ""));
                                builder7.AddAttribute(115, "ChildContent", (RenderFragment)(builder8 =>
                                {
                                    builder8.OpenComponent<MudIcon>(116);
                                    builder8.AddComponentParameter(117, "Icon", EpIcons.Week);
                                    builder8.AddComponentParameter(118, "Size", MudBlazor.Size.Small);
                                    builder8.AddComponentParameter(119, "Class", "mb-2 ");
                                    builder8.CloseComponent();
                                    builder8.AddMarkupContent(120, "\n                                    ");
                                    builder8.OpenComponent<MudText>(121);
                                    builder8.AddComponentParameter(122, "Typo", Typo.button);
                                    builder8.AddComponentParameter(123, "Class", "fw-medium");
                                    builder8.AddAttribute(124, "ChildContent", (RenderFragment)(builder9 =>
                                    {
                                        builder9.AddContent(125, Localizer["ThisWeek"].Value);
                                    }));
                                    builder8.CloseComponent();
                                }));
                                builder7.CloseComponent();
                            }));
                            builder6.CloseComponent();
                            builder6.AddMarkupContent(126, "\n                            ");

                            builder6.OpenComponent<MudItem>(127);
                            builder6.AddComponentParameter(128, "xs", 3);
                            builder6.AddAttribute(129, "ChildContent", (RenderFragment)(builder7 =>
                            {
                                builder7.OpenComponent<MudLink>(130);
                                builder7.AddComponentParameter(131, "Color", MudBlazor.Color.Info);
                                builder7.AddComponentParameter(132, "Href", "/boss/daily-sales-for-shop/3");
                                // The month link is highlighted only when Type equals 3.
                                builder7.AddComponentParameter(133, "Class", LinkClass + (Type == 3 ? "badge badge-light-info" : ""));
                                builder7.AddAttribute(134, "ChildContent", (RenderFragment)(builder8 =>
                                {
                                    builder8.OpenComponent<MudIcon>(135);
                                    builder8.AddComponentParameter(136, "Icon", EpIcons.Month);
                                    builder8.AddComponentParameter(137, "Size", MudBlazor.Size.Small);
                                    builder8.AddComponentParameter(138, "Class", "mb-2 ");
                                    builder8.CloseComponent();
                                    builder8.AddMarkupContent(139, "\n                                    ");
                                    builder8.OpenComponent<MudText>(140);
                                    builder8.AddComponentParameter(141, "Typo", Typo.button);
                                    builder8.AddComponentParameter(142, "Class", "fw-medium");
                                    builder8.AddAttribute(143, "ChildContent", (RenderFragment)(builder9 =>
                                    {
                                        builder9.AddContent(144, Localizer["ThisMonth"].Value);
                                    }));
                                    builder8.CloseComponent();
                                }));
                                builder7.CloseComponent();
                            }));
                            builder6.CloseComponent();
                            builder6.AddMarkupContent(145, "\n                            ");

                            builder6.OpenComponent<MudItem>(146);
                            builder6.AddComponentParameter(147, "xs", 3);
                            builder6.AddAttribute(148, "ChildContent", (RenderFragment)(builder7 =>
                            {
                                builder7.OpenComponent<MudLink>(149);
                                builder7.AddComponentParameter(150, "Color", MudBlazor.Color.Error);
                                builder7.AddComponentParameter(151, "Href", "/boss/daily-sales-for-shop/4");
                                // The year link is highlighted only when Type equals 4. This link
                                // uses the danger badge style to match its Error color.
                                builder7.AddComponentParameter(152, "Class", LinkClass + (Type == 4 ? "badge badge-light-danger" : ""));
                                builder7.AddAttribute(153, "ChildContent", (RenderFragment)(builder8 =>
                                {
                                    builder8.OpenComponent<MudIcon>(154);
                                    builder8.AddComponentParameter(155, "Icon", EpIcons.Year);
                                    builder8.AddComponentParameter(156, "Size", MudBlazor.Size.Small);
                                    builder8.AddComponentParameter(157, "Class", "mb-2 ");
                                    builder8.CloseComponent();
                                    builder8.AddMarkupContent(158, "\n                                    ");
                                    builder8.OpenComponent<MudText>(159);
                                    builder8.AddComponentParameter(160, "Typo", Typo.button);
                                    builder8.AddComponentParameter(161, "Class", "fw-medium");
                                    builder8.AddAttribute(162, "ChildContent", (RenderFragment)(builder9 =>
                                    {
                                        builder9.AddContent(163, Localizer["ThisYear"].Value);
                                    }));
                                    builder8.CloseComponent();
                                }));
                                builder7.CloseComponent();
                            }));
                            builder6.CloseComponent();
                        }));
                        builder5.CloseComponent();
                    }));
                    builder4.CloseComponent();
                }));
                builder3.CloseComponent();
            }));
            builder2.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(164, "\n");
        // This style element is emitted after the container as plain markup, so its rules are
        // global rather than scoped to this component. The !important flags override the chart's
        // own legend styling: items take the full width with no top margin and a 5px gap below
        // each.
        builder.AddMarkupContent(165, "<style>\n    .dxbl-chart-legend-items {\n        width: 100% !important;\n        margin-top: 0 !important;\n    }\n    .dxbl-chart-legend-item{\n        margin-bottom:  5px !important;   \n    }\n</style>");
    }
}
