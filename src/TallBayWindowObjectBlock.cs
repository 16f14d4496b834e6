/*
 * Defines the block type that fills each cell of the tall bay windows. The plain, blue, green, red
 * and yellow tall objects all list it in their occupancy, so a change here affects all five.
 */
namespace Eco.Mods.TechTree
{
    using Eco.Shared;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Eco.Shared.Items;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Interactions;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes.Gases;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Occupancy;
    using Eco.World.Blocks;
    using Eco.Gameplay.Util;
    using Eco.Gameplay.Blocks;
    using Eco.World.Blocks;
    using Eco.World;

    /// <summary>
    /// Wall and Solid apply to every cell this block fills.
    /// </summary>
    [Serialized]
    [Wall, Solid] 
    public class TallBayWindowObjectBlock : BuildingWorldObjectBlock
    {
        /// <summary>
        /// Ties the block to the world object whose footprint it fills.
        /// </summary>
        public TallBayWindowObjectBlock(WorldObject obj) : base(obj) {} // Public Constructor
        
        /// <summary>
        /// Builds a block without an owning object.
        /// </summary>
        protected TallBayWindowObjectBlock() : base() {} // Protected Constructor
    }
}
