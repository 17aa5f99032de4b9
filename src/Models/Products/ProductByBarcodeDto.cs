/*
 * Shapes for a barcode lookup: a product name and its items. Each item carries a size, stock, two
 * prices, attribute values, images and per-warehouse quantities. The file also holds a setting
 * with two attribute ids.
 */
namespace LannoZo.Mobile.Models.Products;

/// <summary>
/// A product found by one of its barcodes, with all of its items.
/// </summary>
public class ProductByBarcodeDto
{
    public string ProductName { get; set; } = string.Empty;
    public List<Item> Products { get; set; } = [];

    public class Item
    {
        public string Barcode { get; set; } = string.Empty;
        public string Size { get; set; } = string.Empty;
        public int Quantity { get; set; }
        public decimal ListPrice { get; set; }
        public decimal Price { get; set; }
        public List<Attribute> Variants { get; set; } = [];
        public List<Image> Images { get; set; } = [];
        public List<Warehouse> Warehouses { get; set; } = [];
    }

    public class Attribute
    {
        /// <summary>
        /// Each attribute carries numeric ids for both the attribute and its value, next to the
        /// display texts.
        /// </summary>
        public int AttributeId { get; set; }
        public string AttributeName { get; set; } = string.Empty;
        public int ValueId { get; set; }
        public string AttributeValue { get; set; } = string.Empty;
    }

    public class Image
    {
        public string Thumbnail { get; set; } = string.Empty;
        /// <summary>
        /// Sort is an ordering key for the images. Nothing here orders the list by it.
        /// </summary>
        public int Sort { get; set; }
    }

    public class Warehouse
    {
        public string WarehouseName { get; set; } = string.Empty;
        public int Quantity { get; set; }
    }
}

public class GeneralSettingDto
{
    public int ColorAttributeId { get; set; }
    public int SizeAttributeId { get; set; }
}
