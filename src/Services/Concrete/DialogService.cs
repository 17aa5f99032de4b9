/*
 * Opens a Blazor component as a centred MudBlazor dialog without a close button, then waits for it
 * to close and returns whether it was confirmed and its data.
 */
using LannoZo.Mobile.Components.Libraries;
using MudBlazor;

namespace LannoZo.Mobile.Services.Concrete;

public class DialogService(IDialogService dialogService)
{
    private readonly IDialogService _dialogService = dialogService;

    /// <summary>
    /// Dinamik bir Blazor bileşeni açmak için kendi diyalog servisimiz
    /// </summary>
    public async Task<(bool Confirmed, object Data)> OpenPageDialogAsync<TPage>(string title = null,
        DialogParameters parameters = null,
        MaxWidth maxWidth = MaxWidth.Small) where TPage : BaseComponent
    {
        // With no title, the component's type name is shown, and null parameters become an empty
        // set.
        title ??= typeof(TPage).Name;
        parameters ??= new DialogParameters();

        var dialog = await _dialogService.ShowAsync<TPage>(title, parameters, new DialogOptions()
        {
            MaxWidth = maxWidth,
            CloseButton = false,
            Position = DialogPosition.Center
        }).ConfigureAwait(false);

        // This completes only when the dialog closes. Confirmed is true unless it was cancelled,
        // and Data is untyped, so callers must cast it.
        var result = await dialog.Result;

        return (!result.Canceled, result.Data);
    }
}
