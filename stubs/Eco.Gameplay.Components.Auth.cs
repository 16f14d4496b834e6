// Part of the plain stand-in for the game server's API, with only the members this mod calls.
namespace Eco.Gameplay.Components.Auth
{
    /// <summary>
    /// Marks who may use a placed object; the stand-in has no owners or permissions.
    /// </summary>
    public class PropertyAuthComponent
    {
    }
}
