/*
 * Sets one culture as the default for both formatting and UI text on threads that don't set their
 * own.
 */
using System.Globalization;

namespace LannoZo.Mobile.Services.Concrete;

public class CultureService
{
    public void SetCulture(string cultureCode)
    {
        // An unrecognised code throws CultureNotFoundException before either default is changed.
        var culture = new CultureInfo(cultureCode);

        CultureInfo.DefaultThreadCurrentCulture = culture;
        CultureInfo.DefaultThreadCurrentUICulture = culture;
    }
}
