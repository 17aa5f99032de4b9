/*
 * Holds an empty Execute method and no other members.
 */
namespace LannoZo.Mobile.Components;

public class _Imports
{
    protected void Execute()
    {
    }
}
