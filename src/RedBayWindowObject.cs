/*
 * Defines the red bay window, a tier-2 world object that requires a PropertyAuthComponent and has
 * the same four-cell footprint as the plain bay window. Its cells use BayWindowObjectBlock, the
 * same block type as the plain window. The footprint is registered once per type in the static
 * constructor.
 */
namespace Eco.Mods.TechTree
{
    using System.Collections.Generic;
    using Gameplay.Objects;
    using Gameplay.Components;
    using Gameplay.Components.Auth;
    using Gameplay.Systems.TextLinks;
    using Gameplay.Items;
    using Gameplay.Skills;
    using Gameplay.Pipes.LiquidComponents;
    using Gameplay.Pipes.GasComponents;
    using Gameplay.Pipes.Gases;
    using Gameplay.Economy;
    using Gameplay.Systems.Tooltip;

    using Shared.Utils;
    using Shared.Serialization;
    using Shared.Math;
    using Shared.Localization;
    using Shared.View;
    using Shared.Items;
    using Shared.Math;

    using World.Blocks;

    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    public partial class RedBayWindowObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Red Bay Window"); } }

        public override bool HasTier { get { return true; } }
        /// <summary>
        /// Tier 2 here matches the ItemTier(2) on RedBayWindowItem.
        /// </summary>
        public override int Tier { get { return 2; } }

        // Use this function to decorate your world object with custom components
        protected override void Initialize()
        {
        }
        
        /// <summary>
        /// Runs once per type before first use. The offsets (0,1,0), (0,0,0), (0,0,-1) and (0,1,-1)
        /// make a slab two high, two deep and one wide.
        /// </summary>
        static RedBayWindowObject()
        {
            var occupancyList = new List<BlockOccupancy>();
            occupancyList.Add(new BlockOccupancy(new Vector3i(0, 1, 0), typeof(BayWindowObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i(0, 0, 0), typeof(BayWindowObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i(0, 0, -1), typeof(BayWindowObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i(0, 1, -1), typeof(BayWindowObjectBlock)));
            
            // Registration is keyed by RedBayWindowObject, so this type owns its own copy of the
            // footprint.
            WorldObject.AddOccupancy<RedBayWindowObject>(occupancyList);
        }

        /// <summary>
        /// Adds nothing beyond the base teardown.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
