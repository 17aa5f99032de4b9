/*
 * Two claim kinds with explicit values 1 and 2, so the default 0 matches neither.
 */
using System.ComponentModel.DataAnnotations;

namespace LannoZo.Mobile.Core.Enums;

public enum ClaimType
{
    [Display(Name = "İade")]
    Return = 1,

    [Display(Name = "Değişim")]
    Exchange = 2,
}
