// Stand-in for the MobileApi's warehouse routes: today's order stages, the open pick lines and
// picking them.
namespace LannoZo.Api;

public static class Warehouse
{
    public static readonly string[] Stages = ["New", "Picked", "Packed", "Shipped"];

    /// <summary>
    /// One open pick line: one unit of one line of an order that is not picked yet.
    /// </summary>
    public record PickLine(Guid Id, Order Order, ProductItem Item, Product Product);

    public static List<PickLine> BuildPickLines(Data data)
        => data.Orders.Where(x => x.Stage == "New")
            .SelectMany(order => order.Lines.SelectMany(line => Enumerable.Range(0, line.Quantity).Select(_ =>
            {
                var product = data.ProductOf(line.Barcode)!;
                return new PickLine(Guid.NewGuid(), order, product.Items.First(i => i.Barcode == line.Barcode), product);
            })))
            .ToList();

    public static void MapWarehouse(this RouteGroupBuilder api, Store store)
    {
        api.MapGet("GeneralSettings", () => store.Data.GeneralSettings);

        api.MapGet("Dashboard/DailyOrderStage", () =>
        {
            lock (store.Gate)
                return Stages.Skip(1).Select(stage =>
                {
                    var reached = store.Data.Orders.Where(x => Array.IndexOf(Stages, store.StageOf(x)) >= Array.IndexOf(Stages, stage)).ToList();
                    return new
                    {
                        stage,
                        count = reached.Count,
                        notYetCount = store.Data.Orders.Count - reached.Count,
                        qty = reached.Sum(x => x.Lines.Sum(l => l.Quantity))
                    };
                }).ToList();
        });

        api.MapGet("PickLists", (HttpRequest request) =>
        {
            lock (store.Gate)
                return store.PickLines.Where(x => !store.Picked.Contains(x.Id)).Select(x => new
                {
                    x.Id,
                    orderId = x.Order.Id,
                    x.Order.OrderNumber,
                    x.Item.Barcode,
                    x.Item.Sku,
                    productName = x.Product.Name,
                    attributes = string.Join(" / ", x.Item.Variants.Select(v => v.Value)),
                    image = x.Item.Images.OrderBy(i => i.Sort).Select(i => Images.Address(request, i.Url)).FirstOrDefault(),
                    category = x.Product.Category,
                    x.Order.Marketplace,
                    x.Order.Shop,
                    x.Order.Company,
                    orderDate = DateTime.Now.AddMinutes(-x.Order.MinutesAgo),
                    x.Order.Shipment,
                    inventories = x.Item.Stocks.Select(s => new { warehouse = s.Key, quantity = s.Value })
                }).ToList();
        });

        api.MapGet("Products/GetProductByBarcode/{barcode}", (string barcode, HttpRequest request) =>
        {
            var product = store.Data.ProductOf(barcode);
            return new
            {
                productName = product?.Name ?? "",
                products = (product?.Items ?? []).Select(item => new
                {
                    item.Barcode,
                    quantity = item.Stocks.Values.Sum(),
                    item.ListPrice,
                    item.Price,
                    variants = item.Variants.Select(v => new { v.AttributeId, v.AttributeName, v.ValueId, attributeValue = v.Value }),
                    images = item.Images.Select(i => new { thumbnail = Images.Address(request, i.Url, "0/200/"), i.Sort }),
                    warehouses = item.Stocks.Select(s => new { warehouseName = s.Key, quantity = s.Value })
                })
            };
        });

        api.MapPut("PickLists/{id:guid}/Picked", (Guid id) =>
        {
            lock (store.Gate)
            {
                if (!store.PickLines.Any(x => x.Id == id))
                    return ApiServer.Error("Toplama satırı bulunamadı.", StatusCodes.Status404NotFound);
                if (!store.Picked.Add(id))
                    return ApiServer.Error("Bu satır zaten toplandı.");
            }
            return Results.Ok();
        });
    }
}
