/*
 * Renders Routes in a fresh context with no stored token and checks it lands on the login path
 * with its email and password inputs.
 */
using Bunit;
using LannoZo.Mobile.Components;
using Xunit;

namespace LannoZo.Mobile.Tests;

[Collection(nameof(AppCollection))]
public class StartTests(AppFixture app)
{
    [Fact]
    public async Task WithoutStoredTokenRoutesEndsAtSignInForm()
    {
        await using var context = app.NewContext();
        var cut = context.Render<Routes>();

        cut.WaitForPath(context, "/login");
        cut.WaitForElement("input[type=email]", AppExtensions.Wait);
        Assert.NotNull(cut.Find("input[type=password]"));
    }
}
