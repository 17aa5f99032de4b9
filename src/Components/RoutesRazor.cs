/*
 * Holds a Loading flag that stays true for one second after initialization, holding back the
 * router.
 */
using Microsoft.AspNetCore.Components;

namespace LannoZo.Mobile.Components;

public class RoutesRazor : ComponentBase
{
    protected bool Loading { get; set; }

    protected override async Task OnInitializedAsync()
    {
        Loading = true;

        await Task.Delay(1000);

        Loading = false;

        await base.OnInitializedAsync();
    }
}
