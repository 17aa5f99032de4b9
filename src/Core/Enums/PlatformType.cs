/*
 * Sales platforms, each with a display name and a GroupName that splits them into nine Marketplace
 * entries and one WebSite entry.
 */
using System.ComponentModel.DataAnnotations;

namespace LannoZo.Mobile.Core.Enums;

public enum PlatformType
{
    [Display(GroupName = "Marketplace", Name = "Trendyol")]
    Trendyol = 1,

    /// <summary>
    /// Only the first member sets a value, so the rest count up from it: Hepsiburada is 2, Shopify
    /// is 10, and 0 names no platform.
    /// </summary>
    [Display(GroupName = "Marketplace", Name = "Hepsiburada")]
    Hepsiburada,

    [Display(GroupName = "Marketplace", Name = "Pazarama")]
    Pazarama,

    [Display(GroupName = "Marketplace", Name = "N11")]
    N11,

    [Display(GroupName = "Marketplace", Name = "Flo")]
    Flo,

    [Display(GroupName = "Marketplace", Name = "Çicek Sepeti")]
    CicekSepeti,

    [Display(GroupName = "Marketplace", Name = "Ptt Avm")]
    PttAvm,

    [Display(GroupName = "Marketplace", Name = "Boyner")]
    Boyner,

    [Display(GroupName = "Marketplace", Name = "Idefix")]
    Idefix,

    [Display(GroupName = "WebSite", Name = "Shopify")]
    Shopify,
}
