/*
 * Base for page content that may be shown inside a MudBlazor dialog. Cancel and Apply act on the
 * cascaded dialog and do nothing when the content is not inside one.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace LannoZo.Mobile.Components.Libraries;

public class PageContentBaseComponent : BaseComponent
{
    #region[ UI Fields ]

    protected Variant Variant { get; set; } = Variant.Filled;
    protected Margin Margin { get; set; } = Margin.Normal;

    #endregion
    #region [ Methods ]
    [CascadingParameter] protected IMudDialogInstance MudDialog { get; set; }
    protected virtual void Cancel() => MudDialog?.Cancel();

    /// <summary>
    /// Closes the dialog with an OK result carrying true.
    /// </summary>
    protected virtual void Apply() => MudDialog?.Close(DialogResult.Ok(true));
    #endregion
}
