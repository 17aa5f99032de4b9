/*
 * Declares no members of its own; all behaviour comes from BaseComponent.
 */
using LannoZo.Mobile.Components.Libraries;


namespace LannoZo.Mobile.Components.Components;

public class LoadingRazor : BaseComponent
{
}
