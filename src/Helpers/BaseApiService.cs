/*
 * Wraps an HttpClient so derived services get each call back as a Response instead of an
 * exception. Every verb helper forwards to one of two private senders. The generic sender
 * serializes the body as JSON and deserializes the reply body into T. The plain sender checks only
 * the status code. Transport failures, caller cancellation and any other exception are all turned
 * into ErrorResponse results.
 */
using LannoZo.Core.Responses;
using LannoZo.Mobile.Models;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;

namespace LannoZo.Mobile.Helpers;


public class BaseApiService(HttpClient client)
{
    private readonly HttpClient _client = client;
    /// <summary>
    /// Case-insensitive matching lets camelCase server JSON fill PascalCase model properties; the
    /// same options also serialize request bodies.
    /// </summary>
    private readonly JsonSerializerOptions _jsonOptions = new JsonSerializerOptions
    {
        PropertyNameCaseInsensitive = true
    };

    #region HTTP Methods

    protected Task<Response<T>> GetAsync<T>(string uri, CancellationToken cancellationToken = default)
        => SendAsync<T>(HttpMethod.Get, uri, cancellationToken: cancellationToken);

    protected Task<Response<T>> PostAsync<T>(string uri, object data, CancellationToken cancellationToken = default)
        => SendAsync<T>(HttpMethod.Post, uri, data, cancellationToken);

    protected Task<Response> PostAsync(string uri, object data, CancellationToken cancellationToken = default)
        => SendAsync(HttpMethod.Post, uri, data, cancellationToken);

    protected Task<Response<T>> PutAsync<T>(string uri, object data, CancellationToken cancellationToken = default)
        => SendAsync<T>(HttpMethod.Put, uri, data, cancellationToken);

    protected Task<Response> PutAsync(string uri, object data, CancellationToken cancellationToken = default)
        => SendAsync(HttpMethod.Put, uri, data, cancellationToken);

    protected Task<Response> DeleteAsync(string uri, CancellationToken cancellationToken = default)
        => SendAsync(HttpMethod.Delete, uri, cancellationToken: cancellationToken);

    /// <summary>
    /// Sends the list as a JSON body on a DELETE request, whereas DeleteAsync sends no body.
    /// </summary>
    protected Task<Response> DeleteRangeAsync<T>(string uri, List<T> data, CancellationToken cancellationToken = default)
        => SendAsync(HttpMethod.Delete, uri, data, cancellationToken);

    #endregion
    #region Core Methods

    private async Task<Response<T>> SendAsync<T>(HttpMethod method, string uri, object? data = null, CancellationToken cancellationToken = default)
    {
        try
        {
            using var request = new HttpRequestMessage(method, uri);

            if (data != null)
            {
                var json = JsonSerializer.Serialize(data, _jsonOptions);
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            }

            using var response = await _client.SendAsync(request, cancellationToken);
            var responseContent = await response.Content.ReadAsStringAsync(cancellationToken);

            if (!response.IsSuccessStatusCode)
            {
                // The error body is read as an ExceptionResponse for its Message. An empty or
                // non-JSON body makes Deserialize throw, and the outer catch then returns an
                // "Unexpected error" result without the status code.
                var exceptionResponse = JsonSerializer.Deserialize<ExceptionResponse>(responseContent, _jsonOptions);
                return new ErrorResponse<T>(exceptionResponse?.Message ?? "", response.StatusCode);
            }

            // If the caller asks for object, or the body is blank (as with a 204 reply), the call
            // succeeds with a default value and no parsing is attempted.
            if (typeof(T) == typeof(object) || string.IsNullOrWhiteSpace(responseContent))
                return new SuccessResponse<T>(default);

            try
            {
                var successData = JsonSerializer.Deserialize<T>(responseContent, _jsonOptions);
                // A body holding the JSON literal null deserializes to null and is reported as an
                // error that carries the success status code.
                return successData != null
                    ? new SuccessResponse<T>(successData)
                    : new ErrorResponse<T>("Deserialized content is null", response.StatusCode);
            }
            catch (JsonException ex)
            {
                return new ErrorResponse<T>($"Deserialization error: {ex.Message}", response.StatusCode);
            }
        }
        catch (HttpRequestException ex)
        {
            return new ErrorResponse<T>($"HTTP request error: {ex.Message}");
        }
        catch (TaskCanceledException) when (cancellationToken.IsCancellationRequested)
        {
            return new ErrorResponse<T>("Request was canceled by caller.");
        }
        catch (Exception ex)
        {
            return new ErrorResponse<T>($"Unexpected error: {ex.Message}");
        }
    }

    /// <summary>
    /// Follows the same flow as the generic sender but deserializes nothing. The reply body is read
    /// and discarded, and success depends only on the status code.
    /// </summary>
    private async Task<Response> SendAsync(HttpMethod method, string uri, object? data = null, CancellationToken cancellationToken = default)
    {
        try
        {
            using var request = new HttpRequestMessage(method, uri);

            if (data != null)
            {
                var json = JsonSerializer.Serialize(data, _jsonOptions);
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            }

            using var response = await _client.SendAsync(request, cancellationToken);
            var responseContent = await response.Content.ReadAsStringAsync(cancellationToken);

            if (!response.IsSuccessStatusCode)
            {
                // Errors here use the HTTP reason phrase rather than a message from the body, with
                // a fixed text when the phrase is absent.
                return new ErrorResponse(response.ReasonPhrase ?? "Request failed", response.StatusCode);
            }

            return new SuccessResponse();
        }
        catch (HttpRequestException ex)
        {
            return new ErrorResponse($"HTTP request error: {ex.Message}");
        }
        catch (TaskCanceledException) when (cancellationToken.IsCancellationRequested)
        {
            return new ErrorResponse("Request was canceled by caller.");
        }
        catch (Exception ex)
        {
            return new ErrorResponse($"Unexpected error: {ex.Message}");
        }
    }

    #endregion
}
