/*
 * Key-based asynchronous storage with typed and plain string overloads, plus RemoveAsync for one
 * key and ClearAsync.
 */
namespace LannoZo.Mobile.Services.Abstracts;

public interface ISecureStorageService
{
    Task SetAsync<T>(string key, T value);
    Task<T> GetAsync<T>(string key);

    Task SetAsync(string key, string value);
    Task<string> GetAsync(string key);

    Task RemoveAsync(string key);
    Task ClearAsync();
}
