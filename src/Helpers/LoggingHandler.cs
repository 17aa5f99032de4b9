/*
 * Logs each call to the console: the request method and URI, and the body's length in characters
 * when there is a body. It then logs the numeric status code and reason phrase of the response
 * from the rest of the chain, which it returns unchanged.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace LannoZo.Mobile.Helpers;

public class LoggingHandler : DelegatingHandler
{
    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        System.Console.WriteLine($"[HTTP REQUEST] {request.Method} - {request.RequestUri}");
        if (request.Content != null)
        {
            var content = await request.Content.ReadAsStringAsync(cancellationToken);
            System.Console.WriteLine($"[BODY] {content.Length} chars");
        }

        var response = await base.SendAsync(request, cancellationToken);

        System.Console.WriteLine($"[HTTP RESPONSE] {(int)response.StatusCode} - {response.ReasonPhrase}");
        return response;
    }
}
