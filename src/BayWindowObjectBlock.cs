/*
 * Defines the solid, wall-flagged block that fills each cell of the bay window footprints.
 */
namespace Eco.Mods.TechTree
{
    using Shared.Serialization;
    using Gameplay.Objects;
    using Gameplay.Blocks;

    using World.Blocks;
    
    [Serialized]
    [Wall]
    [Solid]
    public partial class BayWindowObjectBlock : BuildingWorldObjectBlock
    {
        /// <summary>
        /// Ties the block to the world object that owns it.
        /// </summary>
        public BayWindowObjectBlock(WorldObject obj) : base(obj) { }

        protected BayWindowObjectBlock() { }
    }
}
