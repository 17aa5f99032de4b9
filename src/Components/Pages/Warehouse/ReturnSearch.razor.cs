/*
 * Return-handling page. A scanned barcode fetches the matching claim through ClaimService, and the
 * user selects claim Ids to approve through ReturnService or to reject through the ReturnReject
 * dialog. The selection is cleared on every lookup and after a successful approval or a confirmed
 * rejection. Sound feedback for lookups goes through ISoundService.
 */
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Core.Enums;
using LannoZo.Mobile.Models.Claims;
using LannoZo.Mobile.Services.Abstracts;
using LannoZo.Mobile.Services.Concrete;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using DialogService = LannoZo.Mobile.Services.Concrete.DialogService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace LannoZo.Mobile.Components.Pages.Warehouse;

public class ReturnSearchRazor : BasePageComponent
{
    [Inject]
    public IClaimService ClaimService { get; set; } = null!;
     
    [Inject]
    public IReturnService ReturnService { get; set; } = null!;

    [Inject]
    public ISoundService SoundService { get; set; } = null!;
    /// <summary>
    /// This is the concrete DialogService from the alias above, which provides OpenPageDialogAsync.
    /// </summary>
    [Inject]
    public DialogService DialogService { get; set; } = null!;
     
    protected ClaimResponse Entity { get; set; } = new();
    private string Barcode { get; set; } = string.Empty;
    protected List<Guid> SelectedClaims { get; set; } = new();

    /// <summary>
    /// Toggles the id: present ids are removed and absent ids are added, so this path never creates
    /// duplicates.
    /// </summary>
    protected void SelectChanged(Guid id)
    {
        if (SelectedClaims.Any(x => x == id))
        {
            SelectedClaims.Remove(id);
            return;   
        }
        SelectedClaims.Add(id);
    }

    protected async Task BarcodeValueChanged(string barcode)
    {
        Barcode = barcode;
        await GetClaim();
    }

    private async Task GetClaim()
    {
        // The selection is reset before any lookup. An empty barcode clears the claim without
        // calling the service.
        SelectedClaims = new List<Guid>();

        if (string.IsNullOrEmpty(Barcode))
        {
            Entity = new ClaimResponse();
            return;
        }
         
        Loading = true;
        var result = await ClaimService.GetClaimsAsync(Barcode);
        Loading = false;

        if (result.Success)
        {
            // On failure Entity keeps the previous claim, although the selection has already been
            // cleared.
            Entity = result.Data ?? new ClaimResponse();

            await PlaySound("successSound");
        }
        else
        {
            await PlaySound("errorSound");
            Snackbar.Add(result.Message, Severity.Error);
        }
    }

    private async Task PlaySound(string value)
    {
        // An unknown sound name plays nothing.
        switch (value)
        {
            case "successSound":
                await SoundService.SuccessAsync();
                break;
            case "errorSound":
                await SoundService.ErrorAsync();
                break;
            case "warningSound":
                await SoundService.WarningAsync();
                break;
        }
    }


    protected async Task ApproveAsync()
    {
        Loading = true;
        // Uses the platform of the loaded claim. On failure the claim and selection are kept so
        // the user can try again.
        var result = await ReturnService.ApproveAsync(Entity.PlatformType, SelectedClaims, CancellationTokenSource.Token);
        Loading = false;

        if (result.Success)
        {
            Entity = new ClaimResponse();
            SelectedClaims = new List<Guid>(); 
        }
        else
        {
            Snackbar.Add(result.Message, Severity.Error);
        }
    }

    protected async Task RejectAsync()
    {
        // The parameter keys must match ReturnReject's PlatformType and Ids properties. The
        // SelectedClaims list itself is passed in.
        var result = await DialogService.OpenPageDialogAsync<ReturnReject>("İade Reddi Oluşturma", new DialogParameters()
        {
            {"PlatformType", Entity.PlatformType},
            {"Ids", SelectedClaims}
        }, MaxWidth.Large); 

        // Confirmed is true only when the reject dialog closes with Ok; a cancelled dialog keeps the
        // claim and selection.
        if (result.Confirmed)
        {
            Entity = new ClaimResponse();
            SelectedClaims = new List<Guid>(); 
        }
    }
}
