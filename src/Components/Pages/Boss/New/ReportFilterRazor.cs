/*
 * Keeps the filter's choices in one ReportFilterModel. Each change handler writes a single field,
 * and ApplyFilter hands that same model object to the parent through ValuesChange.
 */
using System.Globalization;
using LannoZo.Core.Helpers;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Models.Reports;
using Microsoft.AspNetCore.Components;

namespace LannoZo.Mobile.Components.Pages.Boss.New;

/// <summary>
/// Holds the chosen year, month, marketplace and size; nothing is applied until ApplyFilter.
/// </summary>
public class ReportFilterRazor : BaseComponent
{
    [Parameter] public EventCallback<ReportFilterModel> ValuesChange { get; set; }

    protected ReportFilterModel ReportFilterModel { get; set; } = new();

    /// <summary>
    /// Offers the current year and the four before it, newest first, with the year number as both
    /// Id and text.
    /// </summary>
    protected List<EnumItem> Years { get; } = Enumerable.Range(0, 5).Select(x => DateTime.Now.Year - x)
        .Select(x => new EnumItem { Id = x, Description = x.ToString() }).ToList();

    /// <summary>
    /// Ids run from 1 to 12, and the month names come from the current culture at the moment the
    /// component is created.
    /// </summary>
    protected List<EnumItem> Months { get; } = Enumerable.Range(1, 12)
        .Select(x => new EnumItem { Id = x, Description = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(x) }).ToList();

    protected void YearValueChanged(int value) => ReportFilterModel.Year = value;

    protected void MonthValueChanged(int value) => ReportFilterModel.Month = value;

    protected void MarketplaceValueChanged(int? value) => ReportFilterModel.MarketplaceId = value;

    protected void TopSizeValueChanged(int? value) => ReportFilterModel.TopSize = value;

    protected async Task ApplyFilter() => await ValuesChange.InvokeAsync(ReportFilterModel);
}
