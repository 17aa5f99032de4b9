/*
 * Verifies a two-factor code on a page reached with a Code query value that holds URL-encoded,
 * base64 JSON of a LoginResponse. OnInitializedAsync decodes it, sends the user to /login when no
 * code is present, and then runs a countdown to TwoFactorExpired. Input is checked against the
 * decoded code before TwoFactorLoginAsync is called with the refresh token.
 */
using System.Net;
using System.Text;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;
using LannoZo.Core.Extensions;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Models.Identity;
using LannoZo.Mobile.Services.Abstracts;

namespace LannoZo.Mobile.Components.Pages.Identity;

public class TwoFactorAuthRazor : BasePageComponent
{
    [SupplyParameterFromQuery]
    public string Code { get; set; }

    [SupplyParameterFromQuery]
    public string Email { get; set; }


    [Inject]
    public IAuthenticationService AuthenticationService { get; set; }

    protected string Key { get; set; } = string.Empty;
    public bool Processing { get; set; } = false;
    protected int Minute { get; set; }
    protected int Seconds { get; set; }

    protected LoginResponse Entity { get; set; } = new();


    protected override async Task OnInitializedAsync()
    {
        try
        {
            // Decoding runs in this order: URL-decode, then base64, then UTF-8 text, then JSON.
            var bytes = Convert.FromBase64String(WebUtility.UrlDecode(Code));

            var value = Encoding.UTF8.GetString(bytes);

            Entity = value.FromJson<LoginResponse>(true) ?? new LoginResponse();
        }
        catch
        {
            // A missing or unreadable code carries no two-factor code, so the page goes back to sign-in.
            Entity = new LoginResponse();
        }

        if (string.IsNullOrEmpty(Entity.TwoFactorCode))
        {
            NavigationManager.NavigateTo("/login");
            return;
        }

        // This is awaited, so initialization finishes only when the countdown ends, but Blazor
        // still renders at the first pending Task.Delay.
        await Ticks();
    }

    protected void Resend()
    {
        // Zero minutes and zero seconds also hold when TwoFactorExpired is null, because the
        // countdown loop then never runs.
        if (Minute == 0 && Seconds == 0)
        {
            NavigationManager.NavigateTo("/login");
        }
    }

    private async Task Ticks()
    {
        var timeLeft = (Entity.TwoFactorExpired - DateTime.UtcNow);
        while (timeLeft?.TotalSeconds > 0)
        {
            // Minutes and Seconds are components of the time span, not totals: with 2 minutes 30
            // seconds left, Minute is 2 and Seconds is 30, and any hours are not shown.
            Minute = timeLeft.Value.Minutes;
            Seconds = timeLeft.Value.Seconds;
            await Task.Delay(1000);
            timeLeft = (Entity.TwoFactorExpired - DateTime.UtcNow);
            StateHasChanged();
        }
    }

    protected async Task TextValueChanged(string value)
    {
        Key = value;
        await SubmitAsync();
    }

    protected async Task SubmitAsync()
    {
        // Every change to the field runs this check, so any entry that doesn't match shows the
        // error and the service is not called.
        if (Key != Entity.TwoFactorCode)
        {
            Snackbar.Add(Localizer["Invalid Two Factor Code"], Severity.Error);
            return;
        }

        Processing = true;
        var response = await AuthenticationService.TwoFactorLoginAsync(new TwoFactorLoginDto()
        {
            RefreshToken = Entity.Token.RefreshToken,
            TwoFactorCode = Key
        });

        Processing = false;
        if (response.Success)
        {
            NavigationManager.NavigateTo("/");
        }
        else
        {
            Snackbar.Add(response.Message, Severity.Error);
        }
    }
}
