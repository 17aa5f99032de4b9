/*
 * Looks up a single product by its barcode string and returns it wrapped in a Response.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Models.Products;

namespace LannoZo.Mobile.Services.Abstracts;

public interface IProductService
{
    Task<Response<ProductByBarcodeDto>> GetProductByBarcodeAsync(string barcode, CancellationToken cancellationToken = default);
}
