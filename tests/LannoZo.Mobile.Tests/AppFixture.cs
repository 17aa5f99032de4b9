using Bunit;
using LannoZo.Api;
using LannoZo.Mobile.Components;
using LannoZo.Mobile.Components.Libraries;
using LannoZo.Mobile.Host;
using LannoZo.Mobile.Services.Abstracts;
using LannoZo.Mobile.Services.Concrete;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Storage;
using MudBlazor.Services;
using Xunit;

namespace LannoZo.Mobile.Tests;

/// <summary>
/// The stand-in API on a free loopback port, and the app as MauiProgram builds it against that API
/// on the host's Essentials stand-ins.
/// </summary>
public sealed class AppFixture : IDisposable
{
    public string DeviceFolder { get; } = Directory.CreateTempSubdirectory("lannozo-device-").FullName;
    public WebApplication Api { get; }
    public Store Store => Api.Services.GetRequiredService<Store>();
    public MauiApp App { get; }

    public AppFixture()
    {
        Api = ApiServer.Build(["--urls", "http://127.0.0.1:0"]);
        Api.StartAsync().GetAwaiter().GetResult();
        var address = Api.Urls.First();
        Environment.SetEnvironmentVariable("Api__UI", address);
        Environment.SetEnvironmentVariable("Api__Identity", address);
        Environment.SetEnvironmentVariable("Api__MobileApi", address + "/");

        Essentials.Install(DeviceFolder);
        App = MauiProgram.CreateMauiApp();
    }

    /// <summary>
    /// Asks the stand-in API as the signed-in phone would, for the figures a page should show.
    /// </summary>
    public T Get<T>(string path)
    {
        using var client = new HttpClient { BaseAddress = new Uri(Api.Urls.First() + "/") };
        var token = System.Text.Json.JsonDocument.Parse(SecureStorage.Default.GetAsync("Token").Result!).RootElement.GetProperty("AccessToken").GetString();
        client.DefaultRequestHeaders.Authorization = new("Bearer", token);
        return System.Net.Http.Json.HttpClientJsonExtensions.GetFromJsonAsync<T>(client, path).Result!;
    }

    public IStringLocalizer<BaseComponent> Localizer => App.Services.GetRequiredService<IStringLocalizer<BaseComponent>>();

    /// <summary>
    /// A bunit context taking its services from a new scope of the app, as one page session does.
    /// The phone's secure storage starts empty unless asked to keep the session.
    /// </summary>
    public BunitContext NewContext(bool keepSession = false)
    {
        if (!keepSession)
            SecureStorage.Default.RemoveAll();
        var context = new BunitContext();
        context.JSInterop.Mode = JSRuntimeMode.Loose;
        var scope = App.Services.CreateScope().ServiceProvider;
        context.Services.AddFallbackServiceProvider(scope);
        // bunit registers a placeholder of its own; the app's provider takes its place.
        context.Services.AddSingleton(scope.GetRequiredService<AuthenticationStateProvider>());
        // MudBlazor's services need the renderer's navigation and JS runtime, which bunit owns.
        context.Services.AddMudServices();
        // The app's services over MudBlazor's dialogs and the JS runtime (where bunit records the
        // sounds played) are made beside those.
        context.Services.AddScoped<DialogService>();
        context.Services.AddScoped<ISoundService, SoundService>();
        // Every page a test renders fails on a text key with no resource.
        context.Services.AddSingleton<IStringLocalizer<BaseComponent>>(new StrictLocalizer(scope.GetRequiredService<IStringLocalizer<BaseComponent>>()));
        return context;
    }

    public void Dispose()
    {
        App.Dispose();
        Api.StopAsync().GetAwaiter().GetResult();
        Directory.Delete(DeviceFolder, true);
    }
}

[CollectionDefinition(nameof(AppCollection))]
public class AppCollection : ICollectionFixture<AppFixture>;

public static class AppExtensions
{
    public static readonly TimeSpan Wait = TimeSpan.FromSeconds(15);

    public static string Uri(this BunitContext context) => context.Services.GetRequiredService<NavigationManager>().Uri;

    public static void NavigateTo(this BunitContext context, string path) => context.Services.GetRequiredService<NavigationManager>().NavigateTo(path);

    public static void WaitForPath(this IRenderedComponent<Routes> cut, BunitContext context, string path)
        => cut.WaitForAssertion(() => Assert.EndsWith(path, new Uri(context.Uri()).AbsolutePath), Wait);

    /// <summary>
    /// Renders the app from its root and signs in through the sign-in page.
    /// </summary>
    public static IRenderedComponent<Routes> SignIn(this BunitContext context, string email, string password)
    {
        var cut = context.Render<Routes>();
        cut.WaitForPath(context, "/login");
        cut.Act(() => cut.Find("input[type=email]").Change(email));
        cut.Act(() => cut.Find("input[type=password]").Change(password));
        cut.Act(() => cut.FindAll("button").Single(x => x.TextContent.Contains(cut.Localizer()["Sign in"].Value, StringComparison.CurrentCultureIgnoreCase)).Click());
        return cut;
    }

    /// <summary>
    /// Acts on the page once its markup holds the element, finding it again after a re-render.
    /// </summary>
    public static void Act<T>(this IRenderedComponent<T> cut, Action action) where T : IComponent
        => cut.WaitForAssertion(action, Wait);

    /// <summary>
    /// Signs in and opens a page as the user would from the menu.
    /// </summary>
    public static IRenderedComponent<Routes> Open(this BunitContext context, string email, string password, string path)
    {
        var cut = context.SignIn(email, password);
        cut.WaitForAssertion(() => Assert.DoesNotContain("/login", context.Uri()), Wait);
        cut.WaitForState(() => !context.Uri().EndsWith("/") && !context.Uri().Contains("two-factor"), Wait);
        context.NavigateTo(path);
        cut.WaitForPath(context, path);
        return cut;
    }

    /// <summary>
    /// Presses the button whose text holds the localized text of the key.
    /// </summary>
    public static void Press(this IRenderedComponent<Routes> cut, string key)
        => cut.Act(() => cut.FindAll("button").Single(x => x.TextContent.Contains(cut.Localizer()[key].Value)).Click());

    public static IEnumerable<string> PlayedSounds(this BunitContext context)
        => context.JSInterop.Invocations["playSound"].Select(x => (string)x.Arguments[0]!);

    public static IStringLocalizer<BaseComponent> Localizer(this IRenderedComponent<Routes> cut)
        => cut.Services.GetRequiredService<IStringLocalizer<BaseComponent>>();
}
