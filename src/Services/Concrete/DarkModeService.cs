/*
 * Holds the dark-mode flag, loading it from preferences under "DarkMode" (false if unset), then
 * saving and announcing each real change.
 */
using Microsoft.Maui.Storage;

namespace LannoZo.Mobile.Services.Concrete;

public class DarkModeService
{
    private bool _status = Preferences.Get("DarkMode", false);

    
    public event Action? DarkModeChanged;

    public bool Status
    {
        get => _status;
        set
        {
            // Setting the same value returns early, so there is no preference write and no event.
            if (_status == value) return;
            _status = value;
            Preferences.Set("DarkMode", value);
            DarkModeChanged?.Invoke();
        }
    }
}
