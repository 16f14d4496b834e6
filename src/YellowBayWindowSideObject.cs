/*
 * Defines the placed yellow horizontal bay window piece, a tier-2 world object that claims two
 * cells side by side at ground level. The static constructor registers the footprint once before
 * the type is first used, filling both cells with BayWindowSideObjectBlock.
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
  
    public class YellowBayWindowSideObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Yellow Bay Window Side"); } }
        public override bool HasTier { get { return true; } }
        public override int Tier
        {
            get { return 2; }
        }
        protected override void Initialize()
        {
        }
        /// <summary>
        /// (0,0,0) is the origin and (0,0,-1) the cell one step back along negative z, so the piece
        /// is one tall and two deep, where the tall windows are two tall.
        /// </summary>
        static YellowBayWindowSideObject()
        {
            var occupancy = new List<BlockOccupancy>();
            occupancy.Add(
                new BlockOccupancy(new Vector3i(0, 0, 0),typeof(BayWindowSideObjectBlock)));
            occupancy.Add(
                new BlockOccupancy(new Vector3i(0, 0, -1),typeof(BayWindowSideObjectBlock)));

            // Registered against this type only.
            WorldObject.AddOccupancy<YellowBayWindowSideObject>(occupancy);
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
