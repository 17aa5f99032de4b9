// Stand-in for DevExpress Blazor's chart (commercial, not served): one bar per series, from its
// Filter, ValueField and SummaryMethod over the chart's Data; a legend of the series names; and the
// tooltip fragment for a bar once it is clicked.
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DevExpress.Blazor;

public enum VerticalEdge { Top, Bottom }

public enum RelativePosition { Inside, Outside }

public enum Orientation { Horizontal, Vertical }

public record ChartSeriesPoint(string SeriesName, object? Argument, object? Value);

public record ChartTooltipData(ChartSeriesPoint Point);

/// <summary>
/// What the chart's parts register with.
/// </summary>
public interface IChart
{
    void Add(object part);
}

internal interface IChartSeries
{
    string Name { get; }
    (object? Argument, double Value) Point(System.Collections.IEnumerable data);
}

public class DxChart<T> : ComponentBase, IChart
{
    private readonly List<object> _parts = [];
    private ChartSeriesPoint? _selected;

    [Parameter] public IEnumerable<T>? Data { get; set; }
    [Parameter] public string? Width { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }

    public void Add(object part)
    {
        _parts.Add(part);
        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<IChart>>(0);
        builder.AddComponentParameter(1, "Value", this);
        builder.AddComponentParameter(2, "IsFixed", true);
        builder.AddComponentParameter(3, "ChildContent", ChildContent);
        builder.CloseComponent();

        var series = _parts.OfType<IChartSeries>().Select(x => (x.Name, Point: x.Point(Data ?? []))).ToList();
        var top = series.Select(x => Math.Abs(x.Point.Value)).DefaultIfEmpty(0).Max();
        var labels = _parts.OfType<DxChartAxisLabel>().All(x => x.Visible);

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "dxbl-chart");
        builder.AddAttribute(6, "style", $"width:{Width};");
        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "dxbl-chart-bars");
        builder.AddAttribute(9, "style", "display:flex;align-items:flex-end;gap:4px;height:240px;");
        foreach (var (name, point) in series)
        {
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "dxbl-chart-bar");
            builder.AddAttribute(12, "title", name);
            builder.AddAttribute(13, "data-value", point.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            builder.AddAttribute(14, "style", FormattableString.Invariant($"flex:1;height:{(top == 0 ? 0 : Math.Abs(point.Value) / top * 100):0.##}%;background:hsl({name.Sum(c => c) * 47 % 360},55%,55%);cursor:pointer;"));
            builder.AddAttribute(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => _selected = new ChartSeriesPoint(name, point.Argument, point.Value)));
            if (labels)
                builder.AddContent(16, point.Argument);
            builder.CloseElement();
        }
        builder.CloseElement();

        var tooltip = _parts.OfType<DxChartTooltip>().FirstOrDefault(x => x.Enabled);
        // In this stub the tooltip shows the last clicked bar and stays until another bar is
        // clicked, unlike DevExpress, where the tooltip follows the pointer on hover.
        if (_selected is not null && tooltip?.ChildContent is not null)
        {
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "dxbl-chart-tooltip");
            builder.AddContent(19, tooltip.ChildContent(new ChartTooltipData(_selected)));
            builder.CloseElement();
        }

        if (_parts.OfType<DxChartLegend>().FirstOrDefault() is { } legend)
        {
            builder.OpenElement(20, "ul");
            builder.AddAttribute(21, "class", $"dxbl-chart-legend-items {legend.CssClass}");
            foreach (var (name, _) in series)
            {
                builder.OpenElement(22, "li");
                builder.AddAttribute(23, "class", "dxbl-chart-legend-item");
                builder.AddContent(24, name);
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}

/// <summary>
/// A chart part that registers with its chart and draws nothing itself.
/// </summary>
public abstract class ChartPart : ComponentBase
{
    [CascadingParameter] public IChart? Chart { get; set; }

    protected override void OnInitialized() => Chart?.Add(this);
}

public class DxChartBarSeries<T, TArgument, TValue> : ChartPart, IChartSeries
{
    [Parameter] public string Name { get; set; } = "";
    [Parameter] public Expression<Func<T, TArgument>>? ArgumentField { get; set; }
    [Parameter] public Expression<Func<T, TValue>>? ValueField { get; set; }
    [Parameter] public Func<IEnumerable<TValue>, TValue>? SummaryMethod { get; set; }
    [Parameter] public Expression<Func<T, bool>>? Filter { get; set; }

    /// <summary>
    /// The stub draws one bar per series. It takes the argument of the first row that passes the
    /// filter, and it reduces all matching values with SummaryMethod, or takes the first value when
    /// there is none. DevExpress instead draws a point for each distinct argument.
    /// </summary>
    public (object? Argument, double Value) Point(System.Collections.IEnumerable data)
    {
        var rows = data.Cast<T>().Where(Filter?.Compile() ?? (_ => true)).ToList();
        var values = rows.Select(ValueField!.Compile()).ToList();
        var value = SummaryMethod is null ? values.FirstOrDefault() : SummaryMethod(values);
        return (rows.Select(ArgumentField!.Compile()).FirstOrDefault(), Convert.ToDouble(value));
    }
}

public class DxChartArgumentAxis : ChartPart
{
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
}

public class DxChartAxisLabel : ChartPart
{
    [Parameter] public bool Visible { get; set; } = true;
}

public class DxChartLegend : ChartPart
{
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public VerticalEdge VerticalAlignment { get; set; }
    [Parameter] public RelativePosition Position { get; set; }
    /// <summary>
    /// This stub never reads VerticalAlignment, Position or Orientation, so the legend is always a
    /// list after the bars. DevExpress places the legend by these settings.
    /// </summary>
    [Parameter] public Orientation Orientation { get; set; }
}

public class DxChartTooltip : ChartPart
{
    [Parameter] public bool Enabled { get; set; }
    [Parameter] public RelativePosition Position { get; set; }
    [Parameter] public RenderFragment<ChartTooltipData>? ChildContent { get; set; }
}
