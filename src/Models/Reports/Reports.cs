namespace LannoZo.Mobile.Models.Reports;

/// <summary>
/// Today's orders at or past one stage (Picked, Packed or Shipped), those not there yet, and the
/// product quantity of the former.
/// </summary>
public class DailyOrderStageReport
{
    public string Stage { get; set; } = string.Empty;
    public int Count { get; set; }
    public int NotYetCount { get; set; }
    public int Qty { get; set; }
}

/// <summary>
/// One shop's sales in a period, against the period before.
/// </summary>
public class SalesByPeriodReportDto
{
    public string ShopName { get; set; } = string.Empty;
    public decimal Amount { get; set; }
    public decimal AmountPrevious { get; set; }
    public decimal PercentChange { get; set; }
    public int OrderCount { get; set; }
}

public class SalesProfitabilityReportDto
{
    public string ShopName { get; set; } = string.Empty;
    public decimal Amount { get; set; }
    public decimal Profitability { get; set; }
    public int TotalOrders { get; set; }
}

/// <summary>
/// All sales of one period type: 1 today, 2 this week, 3 this month, 4 this year.
/// </summary>
public class SalesSummaryByPeriodReportDto
{
    public int Type { get; set; }
    public decimal Amount { get; set; }
    public int OrderCount { get; set; }
}

public class ProductSalesReportDto
{
    public string ProductName { get; set; } = string.Empty;
    public string Barcode { get; set; } = string.Empty;
    public int Quantity { get; set; }
    public decimal Amount { get; set; }
}

/// <summary>
/// The top products filter: a month, one marketplace or all, and how many products.
/// </summary>
public class ReportFilterModel
{
    public int Year { get; set; } = DateTime.Now.Year;
    public int Month { get; set; } = DateTime.Now.Month;
    public int? MarketplaceId { get; set; }
    public int? TopSize { get; set; } = 10;
}
