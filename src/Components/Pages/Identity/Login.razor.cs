/*
 * Renders the sign-in page as a hand-built Blazor render tree: a logo, a title, email and password
 * fields, a forgot-password link, a sign-in button and a block of terms text with three links.
 * Email, Password, Processing, the password display values and the click handlers are not declared
 * here and come from the LoginRazor base. Each text field writes its value back through a
 * ValueChanged callback, and the button passes its click to OnLoginClicked. While Processing is
 * true the button is disabled and shows a spinner. Every visible string is looked up through
 * Localizer keys.
 */
using LannoZo.Mobile.Components.Layout;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Helpers;
using LannoZo.Mobile.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace LannoZo.Mobile.Components.Pages.Identity;

/// <summary>
/// The page answers the /login route, and AuthLayout supplies the layout around it.
/// </summary>
[Layout(typeof(AuthLayout))]
[Route("/login")]
public class Login : LoginRazor
{
    /// <summary>
    /// Sequence numbers are literal constants that stay unique across the whole method, including
    /// inside the nested fragments, because Blazor's diffing matches frames between renders by
    /// these numbers. Gaps such as 10 or 22 are harmless, but numbers that change from one render
    /// to the next would defeat the diff.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The outer container has no max width, and its height is set to 90% of the dynamic
        // viewport height so the form fills most of a phone screen.
        builder.OpenComponent<MudContainer>(0);
        builder.AddComponentParameter(1, "MaxWidth", MaxWidth.False);
        builder.AddComponentParameter(2, "Class", "pt-0 mt-0");
        builder.AddComponentParameter(3, "Style", "height:90dvh;");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(container =>
        {
            container.OpenComponent<MudImage>(5);
            // The logo is chosen at render time: Status true gives the dark image and false the
            // normal one. A theme switch therefore shows only after this component renders again.
            container.AddComponentParameter(6, "Src", DarkModeService.Status ? "images/logo-dark.png" : "images/logo.png");
            container.AddComponentParameter(7, "Alt", "Logo");
            container.AddComponentParameter(8, "Width", (int?)300);
            container.AddComponentParameter(9, "Class", "mx-auto d-flex align-items-center justify-content-center mb-5");
            container.CloseComponent();

            // This outlined card holds the title and the inner form paper.
            container.OpenComponent<MudPaper>(11);
            container.AddComponentParameter(12, "Class", "p-2 mt-3");
            container.AddComponentParameter(13, "Elevation", 1);
            container.AddComponentParameter(14, "Outlined", true);
            container.AddAttribute(15, "ChildContent", (RenderFragment)(outerPaper =>
            {
                outerPaper.OpenComponent<MudText>(16);
                outerPaper.AddComponentParameter(17, "Typo", Typo.h4);
                outerPaper.AddComponentParameter(18, "Align", Align.Center);
                outerPaper.AddComponentParameter(19, "Class", "fw-bold m-1");
                outerPaper.AddAttribute(20, "ChildContent", (RenderFragment)(title =>
                {
                    // The title uses the same "Sign in" key as the button label, so both show one
                    // translation.
                    title.AddContent(21, Localizer["Sign in"].Value);
                }));
                outerPaper.CloseComponent();

                // The inner paper has elevation 0, so only the outer card draws a border and
                // shadow around the form.
                outerPaper.OpenComponent<MudPaper>(23);
                outerPaper.AddComponentParameter(24, "Elevation", 0);
                outerPaper.AddComponentParameter(25, "Class", "p-3");
                outerPaper.AddAttribute(26, "ChildContent", (RenderFragment)(form =>
                {
                    // InputMode email asks mobile keyboards for an email layout, while InputType
                    // Email sets the input element's type.
                    form.OpenComponent<MudTextField<string>>(27);
                    form.AddComponentParameter(28, "Class", "mb-2");
                    form.AddComponentParameter(29, "Adornment", Adornment.End);
                    form.AddComponentParameter(30, "AdornmentColor", Color.Primary);
                    form.AddComponentParameter(31, "AdornmentIcon", EpIcons.Mail);
                    form.AddComponentParameter(32, "InputMode", InputMode.email);
                    form.AddComponentParameter(33, "InputType", InputType.Email);
                    form.AddComponentParameter(34, "Label", Localizer["Email"].Value);
                    form.AddComponentParameter(35, "Variant", Variant.Text);
                    // Value and ValueChanged together form a manual two-way binding. Each edit
                    // assigns Email, and the callback's receiver is this component, so the event
                    // is handled here and the next render passes the new value back in.
                    form.AddComponentParameter(36, "Value", Email);
                    form.AddComponentParameter(37, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Email = value));
                    form.CloseComponent();

                    form.OpenComponent<MudTextField<string>>(39);
                    form.AddComponentParameter(40, "Class", "mb-2 ");
                    form.AddComponentParameter(41, "Adornment", Adornment.End);
                    form.AddComponentParameter(42, "AdornmentColor", Color.Primary);
                    // The icon and the input type are read on every render. Whatever
                    // PasswordOnClick changes in them after an adornment click shows up on the
                    // next render.
                    form.AddComponentParameter(43, "AdornmentIcon", PasswordInputIcon);
                    form.AddComponentParameter(44, "InputType", PasswordInput);
                    form.AddComponentParameter(45, "Label", Localizer["Password"].Value);
                    form.AddComponentParameter(46, "OnAdornmentClick", EventCallback.Factory.Create<MouseEventArgs>(this, PasswordOnClick));
                    form.AddComponentParameter(47, "Variant", Variant.Text);
                    form.AddComponentParameter(48, "Value", Password);
                    form.AddComponentParameter(49, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Password = value));
                    form.CloseComponent();

                    // This is a plain navigation link to the forgot-password route, pushed to the
                    // right by the flex classes.
                    form.OpenComponent<MudLink>(51);
                    form.AddComponentParameter(52, "Href", "/forget-password");
                    form.AddComponentParameter(53, "Class", "mud-primary-text mud-link-underline-hover d-flex flex-row justify-end gap-3 my-3");
                    form.AddAttribute(54, "ChildContent", (RenderFragment)(link =>
                    {
                        link.AddContent(55, Localizer["ForgotYourPassword"].Value);
                    }));
                    form.CloseComponent();

                    // This right-aligned row holds only the sign-in button.
                    form.OpenComponent<MudStack>(57);
                    form.AddComponentParameter(58, "Row", true);
                    form.AddComponentParameter(59, "Justify", (Justify?)Justify.FlexEnd);
                    form.AddComponentParameter(60, "Class", "w-100 my-7");
                    form.AddAttribute(61, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<MudButton>(62);
                        stack.AddComponentParameter(63, "Color", Color.Primary);
                        // Clicks go to OnLoginClicked. Because Disabled follows Processing, the
                        // button cannot be clicked again while Processing is true.
                        stack.AddComponentParameter(64, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnLoginClicked));
                        stack.AddComponentParameter(65, "Variant", Variant.Filled);
                        stack.AddComponentParameter(66, "Disabled", Processing);
                        stack.AddComponentParameter(67, "Class", "fw-bold fs-5 px-5");
                        stack.AddAttribute(68, "ChildContent", (RenderFragment)(button =>
                        {
                            // With Processing true, the button shows a small spinner in the
                            // inherited colour and the "Please wait" text, and the return skips
                            // the "Sign in" label. With Processing false, only "Sign in" is added.
                            // Each branch uses its own sequence numbers (69–74 against 75), so the
                            // diff tells the two states apart.
                            if (Processing)
                            {
                                button.OpenComponent<MudProgressCircular>(69);
                                button.AddComponentParameter(70, "Color", Color.Inherit);
                                button.AddComponentParameter(71, "Indeterminate", true);
                                button.AddComponentParameter(72, "Size", Size.Small);
                                button.AddComponentParameter(73, "Class", "me-2");
                                button.CloseComponent();
                                button.AddContent(74, Localizer["Please wait"].Value);
                                return;
                            }

                            button.AddContent(75, Localizer["Sign in"].Value);
                        }));
                        stack.CloseComponent();
                    }));
                    form.CloseComponent();

                    // The terms sentence is split into LoginTerms_Part1 before the three links and
                    // LoginTerms_Part2 after them, so each translation can word the text around
                    // the links.
                    form.OpenComponent<MudText>(77);
                    form.AddComponentParameter(78, "Typo", Typo.button);
                    form.AddComponentParameter(79, "Align", Align.Left);
                    form.AddComponentParameter(80, "Class", "fs-6 -50 mt-10");
                    form.AddAttribute(81, "ChildContent", (RenderFragment)(text =>
                    {
                        text.AddContent(82, Localizer["LoginTerms_Part1"].Value);
                    }));
                    form.CloseComponent();

                    // This and the next two links go to absolute external addresses rather than
                    // app routes. They share the button typography and Success colour so they read
                    // as inline highlighted text.
                    form.OpenComponent<MudLink>(84);
                    form.AddComponentParameter(85, "Href", "https://www.vendor.example/gizlilik-politikasi");
                    form.AddComponentParameter(86, "Typo", Typo.button);
                    form.AddComponentParameter(87, "Color", Color.Success);
                    form.AddAttribute(88, "ChildContent", (RenderFragment)(link =>
                    {
                        link.AddContent(89, Localizer["PrivacyPolicy_Text"].Value);
                    }));
                    form.CloseComponent();

                    form.OpenComponent<MudLink>(91);
                    form.AddComponentParameter(92, "Href", "https://vendor.example/kvkk-aydinlatma-metni");
                    form.AddComponentParameter(93, "Typo", Typo.button);
                    form.AddComponentParameter(94, "Color", Color.Success);
                    form.AddAttribute(95, "ChildContent", (RenderFragment)(link =>
                    {
                        link.AddContent(96, Localizer["KVKK_Text"].Value);
                    }));
                    form.CloseComponent();

                    // The third link takes its label from GDPR_Text. The order of its parameters
                    // differs from the other links, which has no effect because parameters are
                    // matched by name.
                    form.OpenComponent<MudLink>(98);
                    form.AddComponentParameter(99, "Typo", Typo.button);
                    form.AddComponentParameter(100, "Color", Color.Success);
                    form.AddComponentParameter(101, "Href", "https://vendor.example/kvkk-aydinlatma-metni");
                    form.AddAttribute(102, "ChildContent", (RenderFragment)(link =>
                    {
                        link.AddContent(103, Localizer["GDPR_Text"].Value);
                    }));
                    form.CloseComponent();

                    // The closing part of the terms text follows the links directly and has no top
                    // margin, so it continues the same block.
                    form.OpenComponent<MudText>(105);
                    form.AddComponentParameter(106, "Typo", Typo.button);
                    form.AddComponentParameter(107, "Align", Align.Left);
                    form.AddComponentParameter(108, "Class", "fs-6 -50");
                    form.AddAttribute(109, "ChildContent", (RenderFragment)(text =>
                    {
                        text.AddContent(110, Localizer["LoginTerms_Part2"].Value);
                    }));
                    form.CloseComponent();
                }));
                outerPaper.CloseComponent();
            }));
            container.CloseComponent();
        }));
        // This closes the MudContainer opened first. Every Open call must be matched by a Close on
        // the same builder, or the render tree is malformed.
        builder.CloseComponent();
    }
}
