/*
 * Registers MudBlazor services with snackbar defaults: outlined and centred at the bottom, oldest
 * on top, with a close icon and duplicates allowed.
 */
using LannoZo.Mobile.Installers;
using MudBlazor;
using MudBlazor.Services;

namespace LannoZo.Mobile.Installers.Services;

public class Mud : IServiceInstaller
{
    public void InstallServices(MauiAppBuilder builder)
    {
        builder.Services.AddMudServices(config =>
        {
            config.SnackbarConfiguration.PositionClass = Defaults.Classes.Position.BottomCenter;
            config.SnackbarConfiguration.PreventDuplicates = false;
            config.SnackbarConfiguration.NewestOnTop = false;
            config.SnackbarConfiguration.ShowCloseIcon = true;
            // Durations are in milliseconds: each snackbar stays three seconds, with half-second
            // show and hide transitions.
            config.SnackbarConfiguration.VisibleStateDuration = 3000;
            config.SnackbarConfiguration.HideTransitionDuration = 500;
            config.SnackbarConfiguration.ShowTransitionDuration = 500;
            config.SnackbarConfiguration.SnackbarVariant = Variant.Outlined;
        });
    }
}
