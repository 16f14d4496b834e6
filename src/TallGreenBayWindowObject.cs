/*
 * Defines the placed green tall bay window, a tier-2 world object that claims two stacked cells.
 * The static constructor registers that footprint once before the type is first used, filling both
 * cells with the shared TallBayWindowObjectBlock, so green differs from the other tall variants
 * only in its names.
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
/// PropertyAuthComponent arrives through this attribute, as Initialize adds no components.
/// </summary>
[Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    public class TallGreenBayWindowObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Tall Green Bay Window"); } }
        public override bool HasTier { get { return true; } }
        public override int Tier
        {
            get { return 2; }
        }
        protected override void Initialize()
        {
        }
        /// <summary>
        /// (0,0,0) is the placed cell and (0,1,0) the one above it, giving a footprint one wide,
        /// two tall and one deep.
        /// </summary>
        static TallGreenBayWindowObject()
        {
            var occupancy = new List<BlockOccupancy>();
            occupancy.Add(
                new BlockOccupancy(new Vector3i(0, 1, 0),typeof(TallBayWindowObjectBlock)));
            occupancy.Add(
                new BlockOccupancy(new Vector3i(0, 0, 0),typeof(TallBayWindowObjectBlock)));

            // Registered against this type only, so each variant lists the footprint itself.
            WorldObject.AddOccupancy<TallGreenBayWindowObject>(occupancy);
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
