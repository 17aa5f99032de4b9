// Stand-in for the phone's web view: one Blazor WebView session per browser WebSocket. Messages
// that blazor.webview.js passes to window.external travel as text frames.
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;
using System.Threading.Channels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebView;
using Microsoft.Extensions.FileProviders;

namespace LannoZo.Mobile.Host;

public class SocketWebViewManager : WebViewManager
{
    public const string NavigatePrefix = "__host:navigate:";

    private readonly WebSocket _socket;
    private readonly Uri _appBaseUri;
    private readonly Channel<string> _outgoing = Channel.CreateUnbounded<string>(new() { SingleReader = true });

    public SocketWebViewManager(WebSocket socket, IServiceProvider services, Uri appBaseUri, IFileProvider fileProvider, string hostPageRelativePath)
        : base(services, Microsoft.AspNetCore.Components.Dispatcher.CreateDefault(), appBaseUri, fileProvider, new JSComponentConfigurationStore(), hostPageRelativePath)
    {
        _socket = socket;
        _appBaseUri = appBaseUri;
    }

    protected override void NavigateCore(Uri absoluteUri) => SendMessage(NavigatePrefix + absoluteUri);

    /// <summary>
    /// Queues a message for the browser. Once the browser has gone, a JS call that waits for an
    /// answer, such as one a component makes while it is disposed, is answered as failed.
    /// </summary>
    protected override void SendMessage(string message)
    {
        if (_outgoing.Writer.TryWrite(message) || !message.StartsWith("__bwv:"))
            return;
        var call = JsonSerializer.Deserialize<JsonElement[]>(message["__bwv:".Length..])!;
        if (call[0].GetString() == "BeginInvokeJS" && call[1].GetInt64() is var id and not 0)
            MessageReceived(_appBaseUri, "__bwv:" + JsonSerializer.Serialize<object[]>(
                ["EndInvokeJS", id, false, JsonSerializer.Serialize<object[]>([id, false, "The browser has closed the page."])]));
    }

    /// <summary>
    /// Sends queued messages and hands each received frame to Blazor until the socket closes.
    /// </summary>
    public async Task RunAsync(CancellationToken cancellationToken)
    {
        var sending = Task.Run(async () =>
        {
            await foreach (var message in _outgoing.Reader.ReadAllAsync(cancellationToken))
                await _socket.SendAsync(Encoding.UTF8.GetBytes(message), WebSocketMessageType.Text, true, cancellationToken);
        }, cancellationToken);

        var buffer = new byte[64 * 1024];
        using var frame = new MemoryStream();
        while (_socket.State == WebSocketState.Open)
        {
            var result = await _socket.ReceiveAsync(buffer, cancellationToken);
            if (result.MessageType == WebSocketMessageType.Close)
                break;
            frame.Write(buffer, 0, result.Count);
            if (!result.EndOfMessage)
                continue;
            var message = Encoding.UTF8.GetString(frame.GetBuffer(), 0, (int)frame.Length);
            frame.SetLength(0);
            MessageReceived(_appBaseUri, message);
        }

        _outgoing.Writer.TryComplete();
        try { await sending; } catch (Exception) { }
    }
}
