/*
 * Draws the two-factor verification screen inside AuthLayout: a logo matching the dark mode state,
 * a title, the Email value, a minutes:seconds countdown, a numeric code field, and Resend and
 * Verify buttons. Every value and handler comes from the base classes. This class only builds the
 * render tree and wires each control's event to one of those handlers.
 */
using LannoZo.Mobile.Components.Layout;
using LannoZo.Mobile.Components.Libraries;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace LannoZo.Mobile.Components.Pages.Identity;

[Layout(typeof(AuthLayout))]
[Route("/two-factor-auth")]
public class TwoFactorAuth : TwoFactorAuthRazor
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudContainer>(0);
        builder.AddComponentParameter(1, "MaxWidth", MaxWidth.False);
        builder.AddComponentParameter(2, "Class", "pt-0 mt-0");
        // The dvh unit follows the dynamic viewport, so the height adjusts as mobile browser bars
        // appear and hide.
        builder.AddComponentParameter(3, "Style", "height:90dvh;");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(container =>
        {
            container.OpenComponent<MudImage>(5);
            // The logo is picked at render time, so it changes only when this component renders
            // again after DarkModeService.Status flips.
            container.AddComponentParameter(6, "Src", DarkModeService.Status ? "images/logo-dark.png" : "images/logo.png");
            container.AddComponentParameter(7, "Alt", "Logo");
            container.AddComponentParameter(8, "Width", (int?)300);
            container.AddComponentParameter(9, "Class", "mx-auto d-flex align-items-center justify-content-center mb-5");
            container.CloseComponent();

            container.OpenComponent<MudPaper>(10);
            container.AddComponentParameter(11, "Class", "p-4 mt-3");
            container.AddComponentParameter(12, "Elevation", 1);
            container.AddComponentParameter(13, "Outlined", true);
            container.AddAttribute(14, "ChildContent", (RenderFragment)(paper =>
            {
                paper.OpenComponent<MudText>(15);
                paper.AddComponentParameter(16, "Typo", Typo.h5);
                paper.AddComponentParameter(17, "Align", Align.Center);
                paper.AddComponentParameter(18, "Class", "fw-bold m-1");
                paper.AddAttribute(19, "ChildContent", (RenderFragment)(title => title.AddContent(20, Localizer["Two Factor Authentication"].Value)));
                paper.CloseComponent();

                paper.OpenComponent<MudText>(21);
                paper.AddComponentParameter(22, "Align", Align.Center);
                // Email is added as plain text content, so Blazor encodes it instead of treating
                // it as markup.
                paper.AddAttribute(23, "ChildContent", (RenderFragment)(email => email.AddContent(24, Email)));
                paper.CloseComponent();

                paper.OpenComponent<MudText>(25);
                paper.AddComponentParameter(26, "Typo", Typo.h6);
                paper.AddComponentParameter(27, "Align", Align.Center);
                paper.AddComponentParameter(28, "Class", "my-2");
                // Both parts are padded to two digits, so 4 minutes and 7 seconds show as 04:07.
                paper.AddAttribute(29, "ChildContent", (RenderFragment)(countdown => countdown.AddContent(30, $"{Minute:00}:{Seconds:00}")));
                paper.CloseComponent();

                paper.OpenComponent<MudTextField<string>>(31);
                paper.AddComponentParameter(32, "Label", Localizer["Code"].Value);
                // The numeric input mode asks mobile keyboards for a number pad but does not stop
                // other characters from being entered.
                paper.AddComponentParameter(33, "InputMode", InputMode.numeric);
                paper.AddComponentParameter(34, "Variant", Variant.Text);
                // Only ValueChanged is passed, so each change of the field's text goes to
                // TextValueChanged while the field keeps its own value.
                paper.AddComponentParameter(35, "ValueChanged", EventCallback.Factory.Create<string>(this, TextValueChanged));
                paper.CloseComponent();

                paper.OpenComponent<MudStack>(36);
                paper.AddComponentParameter(37, "Row", true);
                paper.AddComponentParameter(38, "Justify", (Justify?)Justify.SpaceBetween);
                paper.AddComponentParameter(39, "Class", "w-100 my-7");
                paper.AddAttribute(40, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<MudButton>(41);
                    stack.AddComponentParameter(42, "Variant", Variant.Text);
                    // Resend has no Disabled flag, so it stays clickable while a verification is
                    // running.
                    stack.AddComponentParameter(43, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Resend));
                    stack.AddAttribute(44, "ChildContent", (RenderFragment)(button => button.AddContent(45, Localizer["Resend"].Value)));
                    stack.CloseComponent();

                    stack.OpenComponent<MudButton>(46);
                    stack.AddComponentParameter(47, "Color", Color.Primary);
                    stack.AddComponentParameter(48, "Variant", Variant.Filled);
                    stack.AddComponentParameter(49, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SubmitAsync));
                    // Disabled and the label both read Processing, so while it is set Verify
                    // cannot be pressed and reads Please wait.
                    stack.AddComponentParameter(50, "Disabled", Processing);
                    stack.AddComponentParameter(51, "Class", "fw-bold px-5");
                    stack.AddAttribute(52, "ChildContent", (RenderFragment)(button => button.AddContent(53, Processing ? Localizer["Please wait"].Value : Localizer["Verify"].Value)));
                    stack.CloseComponent();
                }));
                paper.CloseComponent();
            }));
            container.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
