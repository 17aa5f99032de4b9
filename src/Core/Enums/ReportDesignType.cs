/*
 * Five report layout kinds numbered 1 to 5, each with a display name. The default value 0 matches
 * none of them.
 */
using System.ComponentModel.DataAnnotations;

namespace LannoZo.Mobile.Core.Enums;

public enum ReportDesignType
{
    [Display(Name = "Ürün Bazında Toplama Listesi")]
    PickListForProduct = 1,

    [Display(Name = "Sipariş Bazında Toplama Listesi")]
    PickListForOrder = 2,

    [Display(Name = "Kargo Etileti")]
    Label = 3,

    [Display(Name = "Fatura")]
    Invoice = 4,

    [Display(Name = "Kargo Teslim Listesi")]
    DeliveryList = 5,
}
