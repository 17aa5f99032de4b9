// Stand-in for DevExpress Blazor's grid (commercial, not served): a paged table whose rows come
// from Data and whose cells come from each column's template or its field's value.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DevExpress.Blazor;

public enum PagerNavigationMode { Auto, InputBox, NumericButtons }

public enum GridTextAlignment { Auto, Left, Center, Right }

public enum GridElementType { DataRow, HeaderCell }

public class GridCustomizeElementEventArgs
{
    public GridElementType ElementType { get; set; }
    public int VisibleIndex { get; set; }
    public string? CssClass { get; set; }
    public string? Style { get; set; }
}

public class GridDataColumnCellDisplayTemplateContext(object dataItem)
{
    public object DataItem { get; } = dataItem;
}

public class GridEmptyDataAreaTemplateContext;

public class DxGrid : ComponentBase
{
    private readonly List<DxGridDataColumn> _columns = [];

    [Parameter] public object? Data { get; set; }
    [Parameter] public RenderFragment? Columns { get; set; }
    [Parameter] public RenderFragment<GridEmptyDataAreaTemplateContext>? EmptyDataAreaTemplate { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public int PageSize { get; set; } = 10;
    [Parameter] public int PageIndex { get; set; }
    [Parameter] public EventCallback<int> PageIndexChanged { get; set; }
    [Parameter] public PagerNavigationMode PagerNavigationMode { get; set; }

    internal void AddColumn(DxGridDataColumn column)
    {
        _columns.Add(column);
        StateHasChanged();
    }

    private async Task GoToPageAsync(int pageIndex)
    {
        PageIndex = pageIndex;
        await PageIndexChanged.InvokeAsync(pageIndex);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var rows = (Data as System.Collections.IEnumerable)?.Cast<object>().ToList() ?? [];
        var pageCount = Math.Max(1, (rows.Count + PageSize - 1) / PageSize);
        var pageIndex = Math.Clamp(PageIndex, 0, pageCount - 1);

        builder.OpenComponent<CascadingValue<DxGrid>>(0);
        builder.AddComponentParameter(1, "Value", this);
        builder.AddComponentParameter(2, "IsFixed", true);
        builder.AddComponentParameter(3, "ChildContent", Columns);
        builder.CloseComponent();

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", $"dxbl-grid {CssClass}");
        // With no rows the stub renders only the empty-data template and no header row, whereas
        // DevExpress still shows the column headers above its empty area.
        if (rows.Count == 0)
        {
            builder.AddContent(6, EmptyDataAreaTemplate?.Invoke(new GridEmptyDataAreaTemplateContext()));
        }
        else
        {
            builder.OpenElement(7, "table");
            builder.AddAttribute(8, "class", "dxbl-grid-table");
            builder.OpenElement(9, "thead");
            builder.OpenElement(10, "tr");
            foreach (var column in _columns)
            {
                builder.OpenElement(11, "th");
                builder.AddAttribute(12, "style", column.Style);
                builder.AddContent(13, column.Caption ?? column.FieldName);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(14, "tbody");
            foreach (var row in rows.Skip(pageIndex * PageSize).Take(PageSize))
            {
                builder.OpenElement(15, "tr");
                foreach (var column in _columns)
                {
                    builder.OpenElement(16, "td");
                    builder.AddAttribute(17, "style", column.Style);
                    if (column.CellDisplayTemplate is not null)
                        builder.AddContent(18, column.CellDisplayTemplate(new GridDataColumnCellDisplayTemplateContext(row)));
                    else
                        builder.AddContent(19, column.FieldName is null ? null : row.GetType().GetProperty(column.FieldName)?.GetValue(row));
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }

        if (pageCount > 1)
        {
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "dxbl-pager");
            // The pager here is always one numeric button per page, because PagerNavigationMode is
            // never read. In DevExpress that mode can switch the pager to an input box.
            for (var i = 0; i < pageCount; i++)
            {
                var page = i;
                builder.OpenElement(22, "button");
                builder.AddAttribute(23, "class", page == pageIndex ? "dxbl-pager-button dxbl-active" : "dxbl-pager-button");
                builder.AddAttribute(24, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => GoToPageAsync(page)));
                builder.AddContent(25, page + 1);
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}

public class DxGridDataColumn : ComponentBase
{
    [CascadingParameter] public DxGrid? Grid { get; set; }
    [Parameter] public string? FieldName { get; set; }
    [Parameter] public string? Caption { get; set; }
    [Parameter] public string? Width { get; set; }
    [Parameter] public GridTextAlignment TextAlignment { get; set; }
    [Parameter] public RenderFragment<GridDataColumnCellDisplayTemplateContext>? CellDisplayTemplate { get; set; }

    internal string Style => $"{(Width is null ? "" : $"width:{Width};")}{(TextAlignment is GridTextAlignment.Auto ? "" : $"text-align:{TextAlignment.ToString().ToLowerInvariant()};")}";

    protected override void OnInitialized() => Grid?.AddColumn(this);
}
