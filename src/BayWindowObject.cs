/*
 * Defines the placed bay window, a tier-2 world object that requires a PropertyAuthComponent and
 * fills four BayWindowObjectBlock cells. The static constructor builds that footprint once for the
 * type and registers it with WorldObject. Every placed instance then shares the same shape.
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
    public partial class BayWindowObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Bay Window"); } }

        public override bool HasTier { get { return true; } }
        /// <summary>
        /// Tier 2 here matches the ItemTier(2) on BayWindowItem.
        /// </summary>
        public override int Tier { get { return 2; } }

        // Use this function to decorate your world object with custom components
        protected override void Initialize()
        {
        }
        
        /// <summary>
        /// Runs once before the type is first used. Offsets are measured from the placement origin,
        /// where y=1 is one block up and z=-1 is one block back. The four entries make a slab two
        /// blocks high, two deep and one wide.
        /// </summary>
        static BayWindowObject()
        {
            var occupancyList = new List<BlockOccupancy>();
            occupancyList.Add(new BlockOccupancy(new Vector3i(0, 1, 0), typeof(BayWindowObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i(0, 0, 0), typeof(BayWindowObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i(0, 0, -1), typeof(BayWindowObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i(0, 1, -1), typeof(BayWindowObjectBlock)));
            
            // The footprint is registered under the generic type argument, so a copied list needs
            // its own object type here.
            WorldObject.AddOccupancy<BayWindowObject>(occupancyList);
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
