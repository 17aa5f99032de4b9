/*
 * Dialog for rejecting one or more return claims. After the first render it loads the reject
 * reasons for PlatformType. It then collects a reason, a note and images from the file picker or
 * the camera, and sends them with the claim Ids through ReturnService. Every image is read fully
 * into memory and kept as a base64 data URL in ImageDataUrls. On success the dialog closes with
 * Ok(true), which the caller reads as confirmed. On failure the message is shown and the dialog
 * stays open.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Core.Enums;
using LannoZo.Mobile.Services.Abstracts;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using MudBlazor;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui.Storage;
using Microsoft.Maui.Media;
using System.IO;
using System;

namespace LannoZo.Mobile.Components.Pages.Warehouse;

public class ReturnRejectRazor : BaseComponent
{
    /// <summary>
    /// Cascaded in by the MudBlazor dialog host. It is used to close the dialog with a result.
    /// </summary>
    [CascadingParameter]
    protected IMudDialogInstance MudDialog { get; set; }
    /// <summary>
    /// PlatformType and Ids are filled by the caller through DialogParameters keys that must match
    /// these property names.
    /// </summary>
    [Parameter]
    public PlatformType PlatformType { get; set; }
    [Parameter]
    public List<Guid> Ids { get; set; } = new();
    [Inject]
    public IReturnService ReturnService { get; set; } = null!;

    protected List<SelectList> RejectReasons { get; set; } = new();
    public string RejectReason { get; set; }
    public string Note { get; set; }
    protected List<string> ImageDataUrls { get; set; } = new();

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // Reasons are fetched after the first render, and the extra render shows the loaded
            // list.
            await GetClaimsIssueReasonAsync(CancellationToken.None);
            await InvokeAsync(StateHasChanged);
        }
    }

    private async Task GetClaimsIssueReasonAsync(CancellationToken cancellationToken)
    {
        Loading = true;
        await InvokeAsync(StateHasChanged);
        var result = await ReturnService.GetClaimsIssueReasonAsync(PlatformType, cancellationToken);
        Loading = false;

        // On failure RejectReasons stays as it was and no message is shown.
        if (result.Success)
        {
            RejectReasons = result.Data?.OrderBy(x => x.Description).ToList() ?? new List<SelectList>();
        }
    }
    protected async Task RejectAsync()
    {
        // RejectReason and Note are sent exactly as bound, and the image list is sent as data
        // URLs.
        var result = await ReturnService.RejectAsync(PlatformType, Ids, RejectReason, Note, ImageDataUrls);
        if (!result.Success)
        {
            Snackbar.Add(result.Message, Severity.Error);
            return;
        }
        // Ok(true) makes the caller's result Confirmed, and the caller then clears its claim and
        // selection.
        MudDialog.Close(DialogResult.Ok(true));
    }
    
    protected async Task SelectImages()
    {
        try
        {
            var options = new PickOptions
            {
                PickerTitle = "Lütfen resimleri seçin",
                FileTypes = FilePickerFileType.Images
            };

            var results = await FilePicker.Default.PickMultipleAsync(options);

            // A cancelled picker returns null.
            if (results == null)
                return;

            Loading = true;
            await InvokeAsync(StateHasChanged);

            // Each file is copied whole into memory and encoded. Base64 grows data by a third, so
            // a 3,000,000-byte photo becomes a 4,000,000-character string.
            foreach (var file in results)
            {
                using var stream = await file.OpenReadAsync();
                // Stream'i byte dizisine dönüştür
using var ms = new MemoryStream();
await stream.CopyToAsync(ms);
byte[] imageBytes = ms.ToArray();
                // The data URL takes its MIME type from the file's ContentType, giving the form
                // "data:<type>;base64,<data>".
                var imageDataUrl = $"data:{file.ContentType};base64,{Convert.ToBase64String(imageBytes)}";
                ImageDataUrls.Add(imageDataUrl);
            }

            Loading = false;
            await InvokeAsync(StateHasChanged);
        }
        catch (Exception ex)
        {
            // Hata işleme
            Loading = false;
            // Images added before the failing file stay in ImageDataUrls.
            Snackbar.Add($"Resim seçme hatası: {ex.Message}", Severity.Error);
            Console.WriteLine($"Resim seçme hatası: {ex.Message}");
        }
    }
#pragma warning disable CA1416 // MediaPicker Android 5.0+ desteği
    protected async Task CaptureImage()
    {
        try
        {
            // Kamera izinlerini kontrol et ve kamera bağlantısını aç
var result = await MediaPicker.Default.CapturePhotoAsync(new MediaPickerOptions
{
    Title = "Resim Çek"
});

            // Kullanıcı iptal edebilir
            if (result == null)
                return;

            // This encodes the image the same way as the file-picker path, but without toggling
            // Loading.
            await AddImageFromFile(result);
        }
        catch (FeatureNotSupportedException)
        {
            // Fotoğrafçı galerisi veya kamera açılmadı
        }
        catch (PermissionException)
        {
            // Fotoğraf çekmeye izin verilmedi
        }
        catch (Exception ex)
        {
            // Diğer hatalar
            Snackbar.Add($"Fotoğraf çekme hatası: {ex.Message}", Severity.Error);
            Console.WriteLine($"Fotoğraf çekme hatası: {ex.Message}");
        }
    }
#pragma warning restore CA1416

    /// <summary>
    /// Both streams are disposed when the method returns.
    /// </summary>
    private async Task AddImageFromFile(FileResult file)
    {
        using var stream = await file.OpenReadAsync();
        using var ms = new MemoryStream();
        await stream.CopyToAsync(ms);

        var imageBytes = ms.ToArray();
        var imageDataUrl = $"data:{file.ContentType};base64,{Convert.ToBase64String(imageBytes)}";

        ImageDataUrls.Add(imageDataUrl);
    }

    protected void RemoveImage(int index)
    {
        // An out-of-range index is ignored. After a removal, later images shift down one position.
        if (index >= 0 && index < ImageDataUrls.Count)
        {
            ImageDataUrls.RemoveAt(index);
        }
    }
}
