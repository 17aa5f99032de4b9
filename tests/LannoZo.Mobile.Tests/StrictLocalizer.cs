using LannoZo.Mobile.Components.Libraries;
using Microsoft.Extensions.Localization;

namespace LannoZo.Mobile.Tests;

/// <summary>
/// The app's localizer, failing the render that asks for a key the resources don't hold.
/// </summary>
public class StrictLocalizer(IStringLocalizer<BaseComponent> inner) : IStringLocalizer<BaseComponent>
{
    public LocalizedString this[string name] => Checked(inner[name]);

    public LocalizedString this[string name, params object[] arguments] => Checked(inner[name, arguments]);

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => inner.GetAllStrings(includeParentCultures);

    private static LocalizedString Checked(LocalizedString value)
        => value.ResourceNotFound ? throw new KeyNotFoundException($"No resource for the key '{value.Name}'.") : value;
}
