/*
 * Data shapes for picking: one open pick line, the per-barcode card that groups such lines, and
 * the filter the user sets. PickListDto uses PickListForProductDto.Inventory for its stock list.
 * PickListForProductDto uses PickListDto.ShipmentInfo for its shipment. Each type therefore
 * depends on a class nested in the other, so a change to either nested class affects both.
 */
namespace LannoZo.Mobile.Models.PickLists;

/// <summary>
/// One open pick line: one unit of one order line.
/// </summary>
public class PickListDto
{
    public Guid Id { get; set; }
    public Guid OrderId { get; set; }
    public string OrderNumber { get; set; } = string.Empty;
    public string Barcode { get; set; } = string.Empty;
    public string Sku { get; set; } = string.Empty;
    public string ProductName { get; set; } = string.Empty;
    public string Attributes { get; set; } = string.Empty;
    public string Image { get; set; } = string.Empty;
    public string Category { get; set; } = string.Empty;
    public string Marketplace { get; set; } = string.Empty;
    public string Shop { get; set; } = string.Empty;
    public string Company { get; set; } = string.Empty;
    public DateTime OrderDate { get; set; }
    /// <summary>
    /// Starts as an empty ShipmentInfo, so Shipment is never null on a new object, even before data
    /// fills it.
    /// </summary>
    public ShipmentInfo Shipment { get; set; } = new();
    /// <summary>
    /// Per-warehouse stock of this line's product. The element type is declared inside
    /// PickListForProductDto and is shared with the card.
    /// </summary>
    public List<PickListForProductDto.Inventory> Inventories { get; set; } = [];

    public class ShipmentInfo
    {
        public string Provider { get; set; } = string.Empty;
        public string TrackingNumber { get; set; } = string.Empty;
        public string Link { get; set; } = string.Empty;
    }
}

/// <summary>
/// The pick lines of one barcode, shown as one card.
/// </summary>
public class PickListForProductDto
{
    public string Barcode { get; set; } = string.Empty;
    public string Sku { get; set; } = string.Empty;
    public string ProductName { get; set; } = string.Empty;
    public string Attributes { get; set; } = string.Empty;
    public string Image { get; set; } = string.Empty;
    public int Quantity { get; set; }
    public string Category { get; set; } = string.Empty;
    public DateTime OrderDate { get; set; }
    public PickListDto.ShipmentInfo Shipment { get; set; } = new();
    public List<Inventory> Inventories { get; set; } = [];

    public class Inventory
    {
        public string Warehouse { get; set; } = string.Empty;
        public int Quantity { get; set; }
    }
}

public class PickListFilterModel
{
    /// <summary>
    /// None of the four Selected lists has an initializer, so each is null until it is set, and
    /// code that reads them must allow for null.
    /// </summary>
    public IEnumerable<string> SelectedCompanies { get; set; }
    public IEnumerable<string> SelectedCategories { get; set; }
    public IEnumerable<string> SelectedMarketplaces { get; set; }
    public IEnumerable<string> SelectedShops { get; set; }
    /// <summary>
    /// The last order moment is split into an optional date and a separate optional time of day.
    /// </summary>
    public DateTime? LastOrderDate { get; set; }
    public TimeSpan? LastOrderTime { get; set; }
    public string Provider { get; set; } = string.Empty;
}
