/*
 * Defines the side bay window, a tier-2 world object that requires a PropertyAuthComponent and
 * occupies two BayWindowSideObjectBlock cells. Its footprint is built once in the static
 * constructor and registered for the whole type.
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
    public partial class BayWindowSideObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Bay Window Side"); } }

        public override bool HasTier { get { return true; } }
        /// <summary>
        /// Tier 2 here matches the ItemTier(2) on BayWindowSideItem.
        /// </summary>
        public override int Tier { get { return 2; } }

        // Use this function to decorate your world object with custom components
        protected override void Initialize()
        {
        }
        
        /// <summary>
        /// Runs once per type before first use. The origin cell and the cell at z=-1 form a run one
        /// block high and two deep, half the height of the plain window.
        /// </summary>
        static BayWindowSideObject()
        {
            var occupancyList = new List<BlockOccupancy>();
            occupancyList.Add(new BlockOccupancy(new Vector3i(0, 0, 0), typeof(BayWindowSideObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i(0, 0, -1), typeof(BayWindowSideObjectBlock)));
            
            // The footprint is registered under BayWindowSideObject, so each placed side window
            // uses these two cells.
            WorldObject.AddOccupancy<BayWindowSideObject>(occupancyList);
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
