// Stand-in for the phone's web view host: finds the BlazorWebView on the app's main page, serves
// its host page with a small bridge script in front, and runs a WebViewManager per connection.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Extensions.FileProviders;
using Microsoft.Maui.Controls;

namespace LannoZo.Mobile.Host;

public class WebViewHost(BlazorWebView webView, IFileProvider files)
{
    public const string SocketPath = "/_webview";

    private const string Bridge = """
        <script>
        (() => {
            const socket = new WebSocket(location.origin.replace(/^http/, 'ws') + '/_webview');
            const pending = [], receivers = [];
            socket.onopen = () => pending.splice(0).forEach(m => socket.send(m));
            socket.onmessage = e => {
                if (e.data.startsWith('__host:navigate:')) { location.href = e.data.substring(16); return; }
                receivers.forEach(r => r(e.data));
            };
            window.external = {
                sendMessage: m => socket.readyState === WebSocket.OPEN ? socket.send(m) : pending.push(m),
                receiveMessage: r => receivers.push(r)
            };
        })();
        </script>
        """;

    private string HostPagePath => Path.GetFileName(webView.HostPage!);

    public static BlazorWebView FindWebView(Microsoft.Maui.Hosting.MauiApp mauiApp)
    {
        var application = mauiApp.Services.GetRequiredService<Microsoft.Maui.IApplication>();
        var window = (Window)application.CreateWindow(new Microsoft.Maui.ActivationState(new Microsoft.Maui.MauiContext(mauiApp.Services)));
        return ((ContentPage)window.Page!).Content as BlazorWebView
            ?? throw new InvalidOperationException("The main page holds no BlazorWebView.");
    }

    public async Task ServeHostPageAsync(HttpContext context)
    {
        using var reader = new StreamReader(files.GetFileInfo(HostPagePath).CreateReadStream());
        context.Response.ContentType = "text/html; charset=utf-8";
        var page = await reader.ReadToEndAsync();
        var scripts = Math.Max(page.IndexOf("<script", StringComparison.Ordinal), 0);
        await context.Response.WriteAsync(page.Insert(scripts, Bridge));
    }

    public async Task ConnectAsync(HttpContext context, IServiceProvider services)
    {
        if (!context.WebSockets.IsWebSocketRequest)
        {
            context.Response.StatusCode = StatusCodes.Status400BadRequest;
            return;
        }

        using var socket = await context.WebSockets.AcceptWebSocketAsync();
        var baseUri = new Uri($"{context.Request.Scheme}://{context.Request.Host}/");
        await using var manager = new SocketWebViewManager(socket, services, baseUri, files, HostPagePath);
        // Each root component starts with no parameters here, whereas MAUI's BlazorWebView passes
        // the parameters set on its RootComponent.
        foreach (var root in webView.RootComponents)
            await manager.Dispatcher.InvokeAsync(() => manager.AddRootComponentAsync(root.ComponentType!, root.Selector!, ParameterView.Empty));
        try
        {
            await manager.RunAsync(context.RequestAborted);
        }
        catch (Exception ex) when (ex is OperationCanceledException or System.Net.WebSockets.WebSocketException)
        {
        }
    }
}
