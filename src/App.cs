/*
 * Starts the app with one window whose content is MainPage.
 */
namespace LannoZo.Mobile;

public class App : Application
{
    protected override Window CreateWindow(IActivationState activationState) => new(new MainPage());
}
