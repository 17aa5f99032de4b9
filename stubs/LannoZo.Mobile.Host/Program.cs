// Stand-in for the phone: starts the app as its platform entry would, asks it for its window,
// and shows the BlazorWebView of its main page to a browser on loopback.
using LannoZo.Mobile;
using LannoZo.Mobile.Host;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.WebView.Maui;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls("http://127.0.0.1:5000");

Essentials.Install(builder.Configuration["DeviceData"]
    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LannoZo.Mobile.Host"));

var mauiApp = MauiProgram.CreateMauiApp();
var webView = WebViewHost.FindWebView(mauiApp);

var app = builder.Build();
var hostPage = new WebViewHost(webView, app.Environment.WebRootFileProvider);
app.UseWebSockets();
app.Map(WebViewHost.SocketPath, context => hostPage.ConnectAsync(context, mauiApp.Services));
app.UseStaticFiles();
app.MapFallback(hostPage.ServeHostPageAsync);
app.Run();
