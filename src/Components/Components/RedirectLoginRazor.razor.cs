/*
 * Sends the app to the login page with a full reload when no user email is known, unless the
 * current route is already login.
 */
using LannoZo.Mobile.Components.Libraries;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using System.Threading.Tasks;

namespace LannoZo.Mobile.Components.Components;

public class RedirectLoginRazor : BasePageComponent
{
    [Inject] public AuthenticationStateProvider AuthStateProvider { get; set; }

    protected async override Task OnInitializedAsync()
    {
        var user = (await ((Helpers.MauiAuthStateProvider)AuthStateProvider).GetAuthenticationStateAsync()).User;

        // Lower-casing the base-relative path lets both "Login" and "login" count as the login
        // route, which prevents a redirect loop.
        var localUri = NavigationManager.ToBaseRelativePath(NavigationManager.Uri).ToLower();

        if (string.IsNullOrEmpty(UserInfo?.Email) && localUri != "login")
        {
            NavigationManager.NavigateTo("/login", true);
        }
    }
}
