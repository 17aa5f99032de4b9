/*
 * Fetches the general settings as one GeneralSettingDto wrapped in a Response, cancellable by
 * token.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Models.Products;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace LannoZo.Mobile.Services.Abstracts;

public interface IGeneralSettingService
{
    Task<Response<GeneralSettingDto>> GetAsync(CancellationToken cancellationToken = default);
}
