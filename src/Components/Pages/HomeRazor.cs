/*
 * On the first render, sends the user somewhere based on account type. With no user info, or an
 * account type outside the listed cases, it forces a full reload to the login page. Boss and
 * warehouse users move to their own home pages, and administrator and office users stay here.
 */
namespace LannoZo.Mobile.Components.Pages;

using Core.Enums;
using Libraries;
using Microsoft.AspNetCore.Components;
using Models.Identity;

public class HomeRazor : BasePageComponent
{
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            if (UserInfo == null)
            {
                NavigationManager.NavigateTo("/login", true);
            }
            else
            {
                switch (UserInfo?.AccountType)
                {
                    case AccountType.Administrator:
                    case AccountType.OfficeUser:
                        break;
                    case AccountType.BossUser:
                        // Keeps app state with no full reload; the last false adds a history entry
                        // instead of replacing the current one.
                        NavigationManager.NavigateTo("/boss/home", false,false);
                        break;
                    case AccountType.WarehouseUser:
                        NavigationManager.NavigateTo("/warehouse/home", false, false);
                        break;
                    default:
                        NavigationManager.NavigateTo("/login", true);
                        break;
                }
            }

            await base.OnAfterRenderAsync(firstRender);
        }
    }
}
