/*
 * Order kinds without explicit values, so they take 0, 1 and 2, and the default is
 * RetailSalesOrder.
 */
namespace LannoZo.Mobile.Core.Enums;

public enum OrderType
{
    RetailSalesOrder,
    WholesaleSalesOrder,
    MicroExportOrder,
}
