/*
 * Dialog content opened from the pick list with a product's image and name, supplied through the
 * caller's DialogParameters.
 */
using LannoZo.Mobile.Components.Libraries;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace LannoZo.Mobile.Components.Pages.Warehouse;

public class PickListProductImageRazor : PageContentBaseComponent
{
    [Parameter]
    public string Image { get; set; } = string.Empty;
    [Parameter]
    public string ProductName { get; set; } = string.Empty;
}
