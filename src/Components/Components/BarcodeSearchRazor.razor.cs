/*
 * Wraps a text field that takes barcodes either typed in or pushed through the BarcodeScanned
 * event, subscribing on init and unsubscribing on dispose. Both paths go through ValueChanged,
 * which empties the field and forwards the code to the parent's OnValueChanged callback.
 */
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Services;
using MudBlazor;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace LannoZo.Mobile.Components.Components;

public class BarcodeSearchRazor : BaseComponent, IDisposable
{
    [Parameter] public bool Disabled { get; set; }
    [Parameter] public EventCallback<string> OnValueChanged { get; set; }
    [Inject] public IJSRuntime JsRuntime { get; set; }
    protected MudTextField<string> BarcodeTextField { get; set; }

    protected override void OnInitialized()
    {
        BarcodeService.BarcodeScanned += OnBarcodeScanned;
    }

    private void OnBarcodeScanned(string code)
    {
        // Fire and forget the async call without awaiting
        _ = ValueChanged(code);
    }

    /// <summary>
    /// Goes through JavaScript's DotNet.invokeMethodAsync to call the JS-invokable OpenCameraPopup
    /// method in the LannoZo.Mobile assembly.
    /// </summary>
    protected async Task OnAdornmentClick()
    {
        await JsRuntime.InvokeVoidAsync("DotNet.invokeMethodAsync", "LannoZo.Mobile", "OpenCameraPopup");
    }

    protected async Task ValueChanged(string value)
    {
        // Before the first render the field does not exist yet; the value still reaches the parent.
        if (BarcodeTextField != null)
        {
            // Selecting before clearing leaves the field focused and empty, ready for the next
            // entry.
            await BarcodeTextField.SelectAsync();

            await BarcodeTextField.Clear();
        }

        if (OnValueChanged.HasDelegate)
        {
            await OnValueChanged.InvokeAsync(value);
        }
    }

    /// <summary>
    /// Detaching the handler stops the service from calling back into a disposed component.
    /// </summary>
    public void Dispose()
    {
        BarcodeService.BarcodeScanned -= OnBarcodeScanned;
    }
}
