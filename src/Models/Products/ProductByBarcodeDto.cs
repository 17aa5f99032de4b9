namespace LannoZo.Mobile.Models.Products;

public class ProductByBarcodeDto
{
}

public class GeneralSettingDto
{
    public int ColorAttributeId { get; set; }
    public int SizeAttributeId { get; set; }
}
