/*
 * Signs the user in: OnLoginClicked sends the email and password and shows the service's message
 * on failure. When a second step is required it moves to the two-factor page with the login result
 * packed into the query, and otherwise it goes to the root page. PasswordOnClick flips the
 * password field between hidden and plain text, with a matching icon.
 */
using System.Net;
using System.Text;
using System.Text.Json;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Models.Identity;
using LannoZo.Mobile.Services.Abstracts;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace LannoZo.Mobile.Components.Pages.Identity;

public class LoginRazor : BasePageComponent
{
    [Inject] public IAuthenticationService AuthenticationService { get; set; }

    protected string Email { get; set; } = string.Empty;
    protected string Password { get; set; } = string.Empty;
    protected bool Processing { get; set; }
    protected InputType PasswordInput { get; set; } = InputType.Password;
    protected string PasswordInputIcon { get; set; } = Icons.Material.Filled.VisibilityOff;

    protected void PasswordOnClick()
    {
        var hidden = PasswordInput == InputType.Password;
        PasswordInput = hidden ? InputType.Text : InputType.Password;
        PasswordInputIcon = hidden ? Icons.Material.Filled.Visibility : Icons.Material.Filled.VisibilityOff;
    }

    protected async Task OnLoginClicked()
    {
        Processing = true;
        var response = await AuthenticationService.LoginAsync(new LoginDto { Email = Email, Password = Password }, CancellationTokenSource.Token);
        Processing = false;

        if (!response.Success)
        {
            Snackbar.Add(response.Message, Severity.Error);
            return;
        }

        if (response.Data.TwoFactorRequired)
        {
            // The two-factor page URL-decodes the code after the router has decoded the query once.
            var code = WebUtility.UrlEncode(Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonSerializer.Serialize(response.Data))));
            // Base64 text can hold '+', '/' and '='. UrlEncode turns '+' into %2B, and
            // EscapeDataString then makes it %252B, which the two decoding steps turn back into
            // '+'.
            NavigationManager.NavigateTo($"/two-factor-auth?Code={Uri.EscapeDataString(code)}&Email={Uri.EscapeDataString(Email)}");
            return;
        }

        NavigationManager.NavigateTo("/");
    }
}
