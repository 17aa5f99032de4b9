using LannoZo.Core.v1.Clients.Interfaces;
using LannoZo.Mobile.Components.Components;
using LannoZo.Mobile.Libs.Libs.Exceptions;
using LannoZo.Mobile.Libs.Libs.Navigation;
using LannoZo.Mobile.Libs.Models.Enums;
using LannoZo.Mobile.Libs.Models.Responses;
using LannoZo.Mobile.Libs.UI.Models.Buttons;
using LannoZo.Mobile.Services.Interfaces;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

namespace LannoZo.Mobile.Components.Pages;

[Route("/")]
public class Home : HomeRazor
{
    /// <summary>
    /// Not calling base.BuildRenderTree replaces any base markup, so only the loading indicator
    /// renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Blazor diffs by sequence number, so keep this literal constant.
        builder.OpenComponent<Loading>(0);
        builder.CloseComponent();
    }
}
