using Bunit;
using LannoZo.Mobile.Components;
using Microsoft.AspNetCore.Components;
using Xunit;

namespace LannoZo.Mobile.Tests;

[Collection(nameof(AppCollection))]
public class StartTests(AppFixture app)
{
    [Fact]
    public void WithoutStoredTokenRoutesEndsAtSignInForm()
    {
        using var context = app.NewContext();
        var cut = context.Render<Routes>();

        cut.WaitForAssertion(() =>
        {
            Assert.EndsWith("/login", context.Services.GetRequiredService<NavigationManager>().Uri);
            Assert.NotNull(cut.Find("input[type=email]"));
            Assert.NotNull(cut.Find("input[type=password]"));
        }, TimeSpan.FromSeconds(10));
    }
}
