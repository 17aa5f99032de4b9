/*
 * User account kinds numbered 1 to 5, each with a display name. Because 0 is unnamed, an unset
 * default(AccountType) matches no member.
 */
using System.ComponentModel.DataAnnotations;

namespace LannoZo.Mobile.Core.Enums;

public enum AccountType
{
    [Display(Name = "Yönetici")]
    Administrator = 1,

    [Display(Name = "Ofis Kullanıcı")]
    OfficeUser = 2,

    [Display(Name = "Depo Kullanıcısı")]
    WarehouseUser = 3,

    [Display(Name = "Mağaza Kullanıcısı")]
    StoreUser = 4,

    [Display(Name = "Patron Kullanıcısı")]
    BossUser = 5,
}
