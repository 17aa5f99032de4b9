// Stand-in for the Identity and MobileApi servers: both route sets on one port, every answer
// computed from data.json and from what was done since the server started.
using System.Text.Json;

namespace LannoZo.Api;

public static class ApiServer
{
    public static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web);

    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            builder.WebHost.UseUrls("http://127.0.0.1:5080");
        builder.Logging.SetMinimumLevel(LogLevel.Warning);

        var store = new Store(Data.Load(Path.Combine(AppContext.BaseDirectory, "data.json")));
        builder.Services.AddSingleton(store);

        var app = builder.Build();
        app.MapIdentity(store);
        app.MapImages();
        var api = app.MapGroup("").AddEndpointFilter(async (context, next) =>
            store.UserOf(context.HttpContext.Request) is null
                ? Results.Json(new { message = "Oturum geçersiz." }, statusCode: StatusCodes.Status401Unauthorized)
                : await next(context));
        api.MapMobileApi(store);
        return app;
    }

    public static IResult Error(string message, int status = StatusCodes.Status400BadRequest)
        => Results.Json(new { message }, statusCode: status);
}
