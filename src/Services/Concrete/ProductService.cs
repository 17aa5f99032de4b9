/*
 * Looks up a product by barcode through the "MobileApi" client and returns a Response wrapping
 * ProductByBarcodeDto.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Helpers;
using LannoZo.Mobile.Models.Products;
using LannoZo.Mobile.Services.Abstracts;

namespace LannoZo.Mobile.Services.Concrete;

public class ProductService : BaseApiService, IProductService
{
    public ProductService(IHttpClientFactory client) : base(client.CreateClient("MobileApi"))
    {
    }

    /// <summary>
    /// A null barcode concatenates as empty text, so the route becomes
    /// Products/GetProductByBarcode/.
    /// </summary>
    public async Task<Response<ProductByBarcodeDto>> GetProductByBarcodeAsync(string barcode,
        CancellationToken cancellationToken = default)
        => await GetAsync<ProductByBarcodeDto>("Products/GetProductByBarcode/" + barcode, cancellationToken);
}
