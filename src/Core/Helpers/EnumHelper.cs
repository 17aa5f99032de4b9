using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace LannoZo.Core.Helpers;

/// <summary>
/// An enum value as a select option: its number and its display name.
/// </summary>
public class EnumItem
{
    public int Id { get; set; }
    public string Description { get; set; } = string.Empty;
}

public static class EnumHelper
{
    public static List<TEnum> List<TEnum>() where TEnum : struct, Enum => Enum.GetValues<TEnum>().ToList();

    /// <summary>
    /// Each value with its [Display(Name)], or its name where it has none.
    /// </summary>
    public static List<EnumItem> ToList<TEnum>(IEnumerable<TEnum> values) where TEnum : struct, Enum
        => values.Select(x => new EnumItem
        {
            Id = Convert.ToInt32(x),
            Description = typeof(TEnum).GetField(x.ToString())?.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? x.ToString()
        }).ToList();
}
