/*
 * Renders the password-reset request page and sends the entered address to the authentication
 * service. ForgetPasswordRazor holds the state and the action: Email is bound two-way to the text
 * field, and SendAsync is wired to the button's click. ForgetPassword adds the route and layout
 * and builds the markup by hand through RenderTreeBuilder, nesting a container and papers down to
 * the form. SendAsync reports its outcome only through a snackbar, and the page does not navigate
 * after sending.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Localization;
using MudBlazor;
using LannoZo.Mobile.Components.Layout;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Models.Identity;
using LannoZo.Mobile.Services.Abstracts;

namespace LannoZo.Mobile.Components.Pages.Identity;

public class ForgetPasswordRazor : BasePageComponent
{
    /// <summary>
    /// Blazor sets this through injection after construction, so it can be used from lifecycle
    /// methods or event handlers such as SendAsync but not from a constructor.
    /// </summary>
    [Inject] public IAuthenticationService AuthenticationService { get; set; }

    /// <summary>
    /// Starts as an empty string rather than null so the text field always receives a string; the
    /// field's ValueChanged callback writes each edit back here.
    /// </summary>
    protected string Email { get; set; } = string.Empty;

    protected async Task SendAsync()
    {
        // The address is sent exactly as typed, even when it is empty, with no check in this
        // class. The token comes from the base page's CancellationTokenSource, so the request can
        // be cancelled through that source.
        var response = await AuthenticationService.ForgetPasswordAsync(new ForgetPasswordDto { Email = Email }, CancellationTokenSource.Token);
        // On success the snackbar text is the message inside response.Data, while on failure it is
        // the top-level response.Message.
        if (response.Success)
            Snackbar.Add(response.Data.Message, Severity.Success);
        else
            Snackbar.Add(response.Message, Severity.Error);
    }
}

/// <summary>
/// The layout attribute wraps the page in AuthLayout, and the route attribute maps /forget-password
/// to this derived class, so navigation lands here while the logic stays in ForgetPasswordRazor.
/// </summary>
[Layout(typeof(AuthLayout))]
[Route("/forget-password")]
public class ForgetPassword : ForgetPasswordRazor
{
    /// <summary>
    /// The integer passed with each call is a sequence number that Blazor's renderer uses to match
    /// frames between renders, so each stays constant for its position and the field keeps its
    /// state across renders. Each ChildContent lambda gets its own nested builder.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<MudContainer>(0);
        __builder.AddComponentParameter(1, "MaxWidth", MaxWidth.False);
        __builder.AddComponentParameter(2, "Class", "pt-0 mt-0");
        // 100dvh sizes the container to the dynamic viewport height, which on mobile browsers
        // follows the visible area as toolbars show or hide.
        __builder.AddComponentParameter(3, "Style", "height:100dvh;");
        __builder.AddAttribute(4, "ChildContent", (RenderFragment) (__builder2 =>
        {
            __builder2.OpenComponent<MudImage>(5);
            // This is read on every render, so the logo follows DarkModeService.Status whenever
            // the page re-renders.
            __builder2.AddComponentParameter(6, "Src", DarkModeService.Status ? "images/logo-dark.png" : "images/logo.png");
            __builder2.AddComponentParameter(7, "Alt", "Logo");
            __builder2.AddComponentParameter(8, "Width", 300);
            __builder2.AddComponentParameter(9, "Class", "mx-auto d-flex align-items-center justify-content-center mb-2");
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(10, "\n    ");
            __builder2.OpenComponent<MudPaper>(11);
            __builder2.AddComponentParameter(12, "Class", "p-2 mt-10");
            __builder2.AddComponentParameter(13, "Elevation", 1);
            __builder2.AddComponentParameter(14, "Outlined", true);
            __builder2.AddAttribute(15, "ChildContent", (RenderFragment) (__builder3 =>
            {
                __builder3.OpenComponent<MudPaper>(16);
                __builder3.AddComponentParameter(17, "Elevation", 0);
                __builder3.AddComponentParameter(18, "Class", "p-4");
                __builder3.AddAttribute(19, "ChildContent", (RenderFragment) (__builder4 =>
                {
                    __builder4.OpenComponent<MudText>(20);
                    __builder4.AddComponentParameter(21, "Typo", Typo.h5);
                    __builder4.AddComponentParameter(22, "Class", "fw-bolder mb-2 text-center");
                    __builder4.AddAttribute(23, "ChildContent", (RenderFragment) (__builder5 =>
                    {
                        // The heading, subtitle, button caption and sign-in prompt are fixed text
                        // here, unlike the field label, which goes through Localizer.
                        __builder5.AddMarkupContent(24, "\n                Şifrenizi Sıfırlayın\n            ");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(25, "\n            ");
                    __builder4.OpenComponent<MudText>(26);
                    __builder4.AddComponentParameter(27, "Typo", Typo.body2);
                    __builder4.AddComponentParameter(28, "Class", "mb-6 text-center");
                    __builder4.AddAttribute(29, "ChildContent", (RenderFragment) (__builder5 =>
                    {
                        __builder5.AddMarkupContent(30, "\n                Şifrenizi sıfırlamak için kendinize bir e-posta gönderebilirsiniz.\n            ");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(31, "\n            ");
                    __builder4.OpenComponent<MudTextField<string>>(32);
                    __builder4.AddComponentParameter(33, "Class", "mb-2");
                    __builder4.AddComponentParameter(34, "Adornment", Adornment.End);
                    __builder4.AddComponentParameter(35, "AdornmentColor", Color.Primary);
                    __builder4.AddComponentParameter(36, "AdornmentIcon", EpIcons.Mail);
                    __builder4.AddComponentParameter(37, "InputMode", InputMode.email);
                    __builder4.AddComponentParameter(38, "InputType", InputType.Email);
                    // Localizer returns a LocalizedString, and the cast takes its text. A missing
                    // key yields the key itself, which here is Email.
                    __builder4.AddComponentParameter(39, "Label", (string) Localizer["Email"]);
                    __builder4.AddComponentParameter(40, "Variant", Variant.Text);
                    // Value and ValueChanged together form the two-way binding: the field shows
                    // Email, the callback stores each new value, and because the factory ties the
                    // callback to this component, the component re-renders after it runs.
                    __builder4.AddComponentParameter(41, "Value", Email);
                    __builder4.AddComponentParameter(42, "ValueChanged", EventCallback.Factory.Create<string>(this, (string __value) =>
                    {
                        Email = __value;
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(43, "\n            ");
                    __builder4.OpenComponent<MudPaper>(44);
                    __builder4.AddComponentParameter(45, "Elevation", 0);
                    __builder4.AddComponentParameter(46, "Class", "d-flex flex-row justify-end  my-10");
                    __builder4.AddAttribute(47, "ChildContent", (RenderFragment) (__builder5 =>
                    {
                        __builder5.OpenComponent<MudButton>(48);
                        __builder5.AddComponentParameter(49, "Variant", Variant.Filled);
                        __builder5.AddComponentParameter(50, "Size", Size.Medium);
                        __builder5.AddComponentParameter(51, "Class", "fw-bold");
                        // A click runs SendAsync, and the mouse event arguments are dropped
                        // because the factory accepts a method with no parameters.
                        __builder5.AddComponentParameter(51, "OnClick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, SendAsync));
                        __builder5.AddAttribute(52, "ChildContent", (RenderFragment) (__builder6 =>
                        {
                            __builder6.AddMarkupContent(53, "\n                    EPOSTA GÖNDERİN\n                ");
                        }));
                        __builder5.CloseComponent();
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(54, "\n            ");
                    __builder4.OpenComponent<MudText>(55);
                    __builder4.AddComponentParameter(56, "Typo", Typo.body2);
                    __builder4.AddComponentParameter(57, "Align", Align.End);
                    __builder4.AddAttribute(58, "ChildContent", (RenderFragment) (__builder5 =>
                    {
                        __builder5.AddMarkupContent(59, "\n                Zaten üye misiniz?\n                ");
                        __builder5.OpenComponent<MudLink>(60);
                        // This is a plain link to the sign-in route and does not carry the typed
                        // address along.
                        __builder5.AddComponentParameter(61, "Href", "/login");
                        __builder5.AddComponentParameter(62, "Color", Color.Success);
                        __builder5.AddComponentParameter(63, "Class", "ms-1");
                        __builder5.AddAttribute(64, "ChildContent", (RenderFragment) (__builder6 =>
                        {
                            __builder6.AddMarkupContent(65, "\n                    Giriş\n                ");
                        }));
                        __builder5.CloseComponent();
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }
}
