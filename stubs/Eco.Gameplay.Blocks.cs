// Part of the plain stand-in for the game server's API, with only the members this mod calls.
namespace Eco.Gameplay.Blocks
{
    using System;
    using Eco.Gameplay.Objects;
    using Eco.World.Blocks;

    /// <summary>
    /// A block that fills one cell of a placed object's footprint.
    /// </summary>
    public abstract class BuildingWorldObjectBlock : Block
    {
        /// <summary>
        /// A block owned by the given object.
        /// </summary>
        protected BuildingWorldObjectBlock(WorldObject owner)
        {
            this.Owner = owner;
        }

        /// <summary>
        /// A block read back from a save, before its owner is known.
        /// </summary>
        protected BuildingWorldObjectBlock()
        {
        }

        public WorldObject Owner { get; }
    }

    /// <summary>
    /// Marks a block that acts as a wall piece.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class WallAttribute : Attribute
    {
    }
}
