// Stand-in for the product image server: each image is a small SVG drawn from its file name.
namespace LannoZo.Api;

public static class Images
{
    /// <summary>
    /// The data names images by path; answers carry them as addresses on this server, with the
    /// "{size}" segment the app fills in.
    /// </summary>
    public static string Address(HttpRequest request, string path, string size = "{size}") => $"{request.Scheme}://{request.Host}/images/{size}{path}";

    public static void MapImages(this IEndpointRouteBuilder app)
        => app.MapGet("images/{**path}", (string path) =>
        {
            var name = Path.GetFileNameWithoutExtension(path);
            var hue = name.Aggregate(0, (sum, c) => sum * 31 + c) & 359;
            return Results.Text($"""
                <svg xmlns="http://www.w3.org/2000/svg" width="200" height="280" viewBox="0 0 200 280">
                <rect width="200" height="280" fill="hsl({hue},45%,75%)"/>
                <text x="100" y="145" font-size="16" text-anchor="middle" font-family="sans-serif">{System.Net.WebUtility.HtmlEncode(name)}</text>
                </svg>
                """, "image/svg+xml");
        });
}
