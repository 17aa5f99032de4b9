/*
 * Handles the menu's language switching and logout, and keeps the EpIcons dark-mode flag in step
 * with the shared dark-mode service. It subscribes to the service's change event on initialization
 * and unsubscribes in Dispose.
 */
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Helpers;
using LannoZo.Mobile.Services.Concrete;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using System.Threading.Tasks;

namespace LannoZo.Mobile.Components.Layout
{
    public class RightMenuRazor : BaseComponent, IDisposable
    {
        #region [ Injections ]
        [Inject] public CultureService CultureService { get; set; }
        [Inject] public NavigationManager NavigationManager { get; set; }
        [Inject] public AuthenticationStateProvider AuthStateProvider { get; set; }

        #endregion

        #region [ Lifecycles ]
        protected override void OnInitialized()
        {
            // Paired with the removal in Dispose; without it, the service would keep calling back
            // into a component that has been disposed.
            DarkModeService.DarkModeChanged += OnDarkModeChanged;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender == true)
            {
                // Copies the current status once after the first render, so the icons match before
                // any change event fires.
                EpIcons.DarkMode = DarkModeService.Status;
            }
        }

        protected void OnDarkModeChanged()
        {
            EpIcons.DarkMode = DarkModeService.Status;
        }

        #endregion

        #region [ UI Methods ]
        protected void ChangeLanguage(string language)
        {
            CultureService.SetCulture(language);
            // Reloads the current address in full, so the page renders again under the new
            // culture.
            NavigationManager.NavigateTo(NavigationManager.Uri, forceLoad: true);

        }

        protected async Task LogOutAsync()
        {
            // The cast throws if the registered provider is of another type; the forced load to
            // the login page then restarts the app state.
            await ((MauiAuthStateProvider)AuthStateProvider).NotifyUserLogoutAsync();
            NavigationManager.NavigateTo("/login", forceLoad: true);
        }

        #endregion

        #region [ Actions ]
        public void Dispose()
        {
            DarkModeService.DarkModeChanged -= OnDarkModeChanged;
        }
        #endregion
    }
}
