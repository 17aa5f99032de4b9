// Stand-in for the MobileApi's boss reports, computed from the sales orders in data.json.
namespace LannoZo.Api;

public static class Reports
{
    /// <summary>
    /// The period of a report type and the one before it, as [from, to) dates: 1 today, 2 this
    /// week (from Monday), 3 this month, 4 this year; any other type counts as today.
    /// </summary>
    public static ((DateTime From, DateTime To) Current, (DateTime From, DateTime To) Previous) Period(int type, DateTime today)
    {
        switch (type)
        {
            case 2:
                var monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
                return ((monday, monday.AddDays(7)), (monday.AddDays(-7), monday));
            case 3:
                var month = new DateTime(today.Year, today.Month, 1);
                return ((month, month.AddMonths(1)), (month.AddMonths(-1), month));
            case 4:
                var year = new DateTime(today.Year, 1, 1);
                return ((year, year.AddYears(1)), (year.AddYears(-1), year));
            default:
                return ((today, today.AddDays(1)), (today.AddDays(-1), today));
        }
    }

    private static DateTime DateOf(SalesOrder order) => DateTime.Today.AddDays(-order.DaysAgo);

    private static List<SalesOrder> In(Store store, (DateTime From, DateTime To) range)
        => store.Data.SalesOrders.Where(x => DateOf(x) >= range.From && DateOf(x) < range.To).ToList();

    private static decimal Amount(IEnumerable<SalesOrder> orders) => orders.Sum(o => o.Lines.Sum(l => l.Quantity * l.Price));

    private static decimal Cost(IEnumerable<SalesOrder> orders) => orders.Sum(o => o.Lines.Sum(l => l.Quantity * l.Cost));

    public static void MapReports(this RouteGroupBuilder api, Store store)
    {
        api.MapGet("Dashboard/SalesByPeriodReport/{type:int}", (int type) =>
        {
            var (current, previous) = Period(type, DateTime.Today);
            var now = In(store, current);
            var before = In(store, previous);
            return now.Concat(before).Select(x => x.Shop).Distinct().Order().Select(shop =>
            {
                var amount = Amount(now.Where(x => x.Shop == shop));
                var amountPrevious = Amount(before.Where(x => x.Shop == shop));
                return new
                {
                    shopName = shop,
                    amount,
                    amountPrevious,
                    percentChange = amountPrevious == 0 ? (amount == 0 ? 0 : 100) : Math.Round((amount - amountPrevious) / amountPrevious * 100, 2),
                    orderCount = now.Count(x => x.Shop == shop)
                };
            });
        });

        api.MapGet("Dashboard/SalesProfitabilityReport/{type:int}", (int type) =>
            In(store, Period(type, DateTime.Today).Current).GroupBy(x => x.Shop).OrderBy(x => x.Key).Select(x => new
            {
                shopName = x.Key,
                amount = Amount(x),
                profitability = Amount(x) - Cost(x),
                totalOrders = x.Count()
            }));

        api.MapGet("Dashboard/SalesSummaryByPeriod", () => Enumerable.Range(1, 4).Select(type =>
        {
            var orders = In(store, Period(type, DateTime.Today).Current);
            return new { type, amount = Amount(orders), orderCount = orders.Count };
        }));

        api.MapGet("Dashboard/MonthlyTopProductsByMarketplace/{year:int}/{month:int}/{size:int}/{marketplaceId:int?}", (int year, int month, int size, int? marketplaceId) =>
        {
            var from = new DateTime(year, month, 1);
            return In(store, (from, from.AddMonths(1)))
                .Where(x => marketplaceId is null || Returns.PlatformNumber(x.Platform) == marketplaceId)
                .SelectMany(x => x.Lines)
                .GroupBy(x => x.Barcode)
                .Select(x => new
                {
                    productName = store.Data.ProductOf(x.Key)!.Name,
                    barcode = x.Key,
                    quantity = x.Sum(l => l.Quantity),
                    amount = x.Sum(l => l.Quantity * l.Price)
                })
                .OrderByDescending(x => x.quantity).ThenBy(x => x.barcode)
                .Take(size);
        });
    }
}
