/*
 * Holds the parameters for a dialog-style page with a title, body content and two configurable
 * buttons, and relays each button's click to the parent's callback.
 */
using LannoZo.Mobile.Services;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System.Threading.Tasks;

namespace LannoZo.Mobile.Components.Components;

public class DialogPageComponentRazor : ComponentBase
{
    [Parameter] public string Title { get; set; } = string.Empty;
    [Parameter] public string RightButtonText { get; set; } = string.Empty;
    [Parameter] public string RightButtonIcon { get; set; } = string.Empty;
    [Parameter] public string LeftButtonText { get; set; } = string.Empty;
    [Parameter] public string LeftButtonIcon { get; set; } = string.Empty;
    [Parameter] public Color RightButtonColor { get; set; } = Color.Primary;
    /// <summary>
    /// Unlike the right button, this has no initializer, so the left button takes the enum's
    /// default value.
    /// </summary>
    [Parameter] public Color LeftButtonColor { get; set; }
    [Parameter] public bool Processing { get; set; } = default;
    [Parameter] public EventCallback RightButtonOnClick { get; set; } = default;
    [Parameter] public EventCallback LeftButtonOnClick { get; set; } = default;
    [Parameter] public RenderFragment? Content { get; set; }

    /// <summary>
    /// Both click handlers skip the call when no handler was bound, so a button without a callback
    /// simply does nothing.
    /// </summary>
    protected async Task RightButtonClick()
    {
        if (RightButtonOnClick.HasDelegate)
        {
            await RightButtonOnClick.InvokeAsync();
        }
    }

    protected async Task LeftButtonClick()
    {
        if (LeftButtonOnClick.HasDelegate)
        {
            await LeftButtonOnClick.InvokeAsync();
        }
    }
}
