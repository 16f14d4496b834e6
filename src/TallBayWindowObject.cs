/*
 * Defines the placed plain tall bay window: a tier-2 world object that claims two stacked cells.
 * Its static constructor registers that footprint once, before the type is first used, and fills
 * every cell with TallBayWindowObjectBlock.
 */
namespace Eco.Mods.TechTree
{
    using System.Collections.Generic;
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

/// <summary>
/// Each instance gets its PropertyAuthComponent through this attribute, because Initialize adds
/// none itself.
/// </summary>
[Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    public class TallBayWindowObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Tall Bay Window"); } }
        /// <summary>
        /// HasTier must be true for the Tier of 2 below to count.
        /// </summary>
        public override bool HasTier { get { return true; } }
        public override int Tier
        {
            get { return 2; }
        }
        protected override void Initialize()
        {
        }
        /// <summary>
        /// Offsets are relative to the object's origin: (0,0,0) is the placed cell and (0,1,0) the
        /// one directly above, giving a footprint one wide, two tall and one deep.
        /// </summary>
        static TallBayWindowObject()
        {
            var occupancy = new List<BlockOccupancy>();
            occupancy.Add(
                new BlockOccupancy(new Vector3i(0, 1, 0),typeof(TallBayWindowObjectBlock)));
            occupancy.Add(
                new BlockOccupancy(new Vector3i(0, 0, 0),typeof(TallBayWindowObjectBlock)));

            // The footprint is registered per type, so each tall colour variant repeats this same
            // list for itself.
            WorldObject.AddOccupancy<TallBayWindowObject>(occupancy);
        }
        /// <summary>
        /// Adds no cleanup of its own and goes straight to the base removal.
        /// </summary>
        public override void Destroy()
        {
            
            base.Destroy();
        }
    }
}
