namespace LannoZo.Mobile.Models.Reports;

public class DailyOrderStageReport
{
    public string Stage { get; set; } = string.Empty;
    public int Count { get; set; }
    public int NotYetCount { get; set; }
    public int Qty { get; set; }
}

public class SalesByPeriodReportDto
{
}

public class SalesProfitabilityReportDto
{
}

public class SalesSummaryByPeriodReportDto
{
}

public class ProductSalesReportDto
{
}
