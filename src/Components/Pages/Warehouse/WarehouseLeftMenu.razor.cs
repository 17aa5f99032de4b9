/*
 * Declares no members of its own; all its behaviour comes from BaseComponent.
 */
using LannoZo.Mobile.Components.Libraries;

namespace LannoZo.Mobile.Components.Pages.Warehouse;

public class WarehouseLeftMenuRazor : BaseComponent
{
}
