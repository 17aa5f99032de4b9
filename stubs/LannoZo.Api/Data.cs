// Stand-in server data: the contents of data.json.
using System.Text.Json;

namespace LannoZo.Api;

public class Data
{
    public List<User> Users { get; set; } = [];
    public GeneralSettings GeneralSettings { get; set; } = new();
    public List<string> Warehouses { get; set; } = [];
    public List<Product> Products { get; set; } = [];
    public List<Order> Orders { get; set; } = [];
    public List<Claim> Claims { get; set; } = [];
    public List<SalesOrder> SalesOrders { get; set; } = [];
    public Dictionary<string, List<Reason>> ClaimIssueReasons { get; set; } = [];

    /// <summary>
    /// The product one of whose items has this barcode.
    /// </summary>
    public Product? ProductOf(string barcode) => Products.FirstOrDefault(x => x.Items.Any(i => i.Barcode == barcode));

    public User? UserOf(string? email) => Users.FirstOrDefault(x => string.Equals(x.Email, email, StringComparison.OrdinalIgnoreCase));

    public static Data Load(string path) => JsonSerializer.Deserialize<Data>(File.ReadAllText(path), ApiServer.Json)!;
}

public class User
{
    public Guid Id { get; set; }
    public Guid CompanyId { get; set; }
    public string CompanyName { get; set; } = "";
    public string FullName { get; set; } = "";
    public string Email { get; set; } = "";
    public string Password { get; set; } = "";
    public int AccountType { get; set; }
    public bool TwoFactor { get; set; }
    public bool MasterAccount { get; set; }
}

public class GeneralSettings
{
    public int ColorAttributeId { get; set; }
    public int SizeAttributeId { get; set; }
}

public class Product
{
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
    public string? Category { get; set; }
    public List<ProductItem> Items { get; set; } = [];
}

public class ProductItem
{
    public string Barcode { get; set; } = "";
    public string Sku { get; set; } = "";
    public decimal ListPrice { get; set; }
    public decimal Price { get; set; }
    public List<Variant> Variants { get; set; } = [];
    public List<Image> Images { get; set; } = [];
    public Dictionary<string, int> Stocks { get; set; } = [];
}

public class Variant
{
    public int AttributeId { get; set; }
    public string AttributeName { get; set; } = "";
    public int ValueId { get; set; }
    public string Value { get; set; } = "";
}

public class Image
{
    public string Url { get; set; } = "";
    public int Sort { get; set; }
}

/// <summary>
/// One of today's orders; its stage moves from New to Picked when all its units are picked.
/// </summary>
public class Order
{
    public Guid Id { get; set; }
    public string OrderNumber { get; set; } = "";
    public string Marketplace { get; set; } = "";
    public string Shop { get; set; } = "";
    public string Company { get; set; } = "";
    public int MinutesAgo { get; set; }
    public string Stage { get; set; } = "New";
    public Shipment Shipment { get; set; } = new();
    public List<OrderLine> Lines { get; set; } = [];
}

public class Shipment
{
    public string Provider { get; set; } = "";
    public string TrackingNumber { get; set; } = "";
    public string Link { get; set; } = "";
}

public class OrderLine
{
    public string Barcode { get; set; } = "";
    public int Quantity { get; set; }
}

public class Claim
{
    public string TrackingNumber { get; set; } = "";
    public string OrderNumber { get; set; } = "";
    public string Shop { get; set; } = "";
    public string Platform { get; set; } = "";
    public int OrderType { get; set; }
    public int DaysAgo { get; set; }
    public int Type { get; set; }
    public string CustomerName { get; set; } = "";
    public ClaimStatus Status { get; set; } = new();
    public List<ClaimItem> Items { get; set; } = [];
}

public class ClaimStatus
{
    public string Description { get; set; } = "";
    public string HexCode { get; set; } = "";
}

public class ClaimItem
{
    public Guid Id { get; set; }
    public string Barcode { get; set; } = "";
    public int Quantity { get; set; }
    public string Reason { get; set; } = "";
}

public class Reason
{
    public string Id { get; set; } = "";
    public string Description { get; set; } = "";
}

/// <summary>
/// A sales order placed a number of days before today.
/// </summary>
public class SalesOrder
{
    public string Shop { get; set; } = "";
    public string Platform { get; set; } = "";
    public int DaysAgo { get; set; }
    public List<SalesLine> Lines { get; set; } = [];
}

public class SalesLine
{
    public string Barcode { get; set; } = "";
    public int Quantity { get; set; }
    public decimal Price { get; set; }
    public decimal Cost { get; set; }
}
