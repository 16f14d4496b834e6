// Part of the plain stand-in for the game server's API, with only the members this mod calls.
namespace Eco.World.Blocks
{
    using System;

    /// <summary>
    /// What fills one cell of the world.
    /// </summary>
    public abstract class Block
    {
    }

    /// <summary>
    /// Marks a block that nothing passes through.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SolidAttribute : Attribute
    {
    }
}
