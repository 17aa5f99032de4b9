/*
 * Reads the general settings from the "GeneralSettings" route through the "MobileApi" client and
 * returns one GeneralSettingDto wrapped in a Response.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Helpers;
using LannoZo.Mobile.Models.Products;
using LannoZo.Mobile.Services.Abstracts;

namespace LannoZo.Mobile.Services.Concrete;

public class GeneralSettingService : BaseApiService, IGeneralSettingService
{
    public GeneralSettingService(IHttpClientFactory client) : base(client.CreateClient("MobileApi"))
    {
    }

    /// <summary>
    /// The explicit type argument selects the inherited generic GetAsync, not this method.
    /// </summary>
    public async Task<Response<GeneralSettingDto>> GetAsync(CancellationToken cancellationToken = default)
        => await GetAsync<GeneralSettingDto>("GeneralSettings", cancellationToken);
}
