namespace LannoZo.Mobile.Models.Reports;

public class DailyOrderStageReport
{
    public string Stage { get; set; } = string.Empty;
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
