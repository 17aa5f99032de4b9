/*
 * Describes one claim: its order, shop, platform and order types, date, claim type, customer,
 * return status and claimed items. Nested classes hold each item's product details, quantity and
 * shipment provider, the customer's reason, and the status description with its hex colour code.
 */
using LannoZo.Mobile.Core.Enums;

namespace LannoZo.Mobile.Models.Claims;

public class ClaimResponse
{
    public Guid? OrderId { get; set; }
    public string OrderNumber { get; set; } = string.Empty;
    public string Shop { get; set; } = string.Empty;
    public PlatformType PlatformType { get; set; }
    public OrderType OrderType { get; set; }
    public DateTime ClaimDate { get; set; }
    public ClaimType Type { get; set; }
    public string CustomerName { get; set; } = string.Empty;
    /// <summary>
    /// Starts as a new Status whose Description is null and HexCode is empty.
    /// </summary>
    public Status ReturnStatus { get; set; } = new Status();
    public List<Item> Items { get; set; } = [];

    public class Item
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Null when no reason is attached; a reason that is present may still have a null
        /// Description.
        /// </summary>
        public ClaimReasonDto? CustomerReason { get; set; }
        public Guid? ProductId { get; set; }
        public Guid? ProductHeaderId { get; set; }
        public string Barcode { get; set; } = string.Empty;
        public string Sku { get; set; } = string.Empty;
        public string ProductName { get; set; } = string.Empty;
        public string Variant { get; set; } = string.Empty;
        public string Image { get; set; } = string.Empty;
        public int Quantity { get; set; }
        public string ShipmentProvider { get; set; } = string.Empty;
    }

    public class ClaimReasonDto
    {
        public string? Description { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public string UniqueId { get; set; } = string.Empty;
    }
    
    public class Status
    {
        public string? Description { get; set; }
        public string HexCode { get; set; } = string.Empty;
    }
}
