/*
 * Wraps MAUI's SecureStorage.Default. Plain strings pass straight through. Typed values are
 * serialized to JSON with System.Text.Json when stored and deserialized when read.
 */
using System.Text.Json;
using LannoZo.Mobile.Services.Abstracts;
using Microsoft.Maui.Storage;

namespace LannoZo.Mobile.Services.Concrete;

/// <summary>
/// Keeps values in the device's secure storage; typed values are stored as JSON.
/// </summary>
public class SecureStorageService : ISecureStorageService
{
    public Task SetAsync<T>(string key, T value) => SecureStorage.Default.SetAsync(key, JsonSerializer.Serialize(value));

    public async Task<T> GetAsync<T>(string key)
    {
        var json = await SecureStorage.Default.GetAsync(key);
        // A missing or empty entry gives default(T) rather than a deserialization error.
        return string.IsNullOrEmpty(json) ? default : JsonSerializer.Deserialize<T>(json);
    }

    public Task SetAsync(string key, string value) => SecureStorage.Default.SetAsync(key, value);

    public Task<string> GetAsync(string key) => SecureStorage.Default.GetAsync(key);

    /// <summary>
    /// Remove and RemoveAll are synchronous, so these methods return an already completed task.
    /// </summary>
    public Task RemoveAsync(string key)
    {
        SecureStorage.Default.Remove(key);
        return Task.CompletedTask;
    }

    public Task ClearAsync()
    {
        SecureStorage.Default.RemoveAll();
        return Task.CompletedTask;
    }
}
