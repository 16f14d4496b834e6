/*
 * Defines the inventory item for the yellow horizontal bay window piece, which places a
 * YellowBayWindowSideObject when used. YellowBayWindowSideRecipe crafts it.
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

/// <summary>
/// Up to 10 per stack at weight 600; item tier 2 lines up with the Tier of 2 that
/// YellowBayWindowSideObject reports.
/// </summary>
[Serialized]
    
    [MaxStackSize(10)]
    [Weight(600)]
    [ItemTier(2)]
    public class YellowBayWindowSideItem : WorldObjectItem<YellowBayWindowSideObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Yellow Bay Window Side"); } }
        /// <summary>
        /// Shared with the red side item, so only the display name tells the two apart.
        /// </summary>
        public override LocString DisplayDescription { get { return Localizer.DoStr("Horizontal Bay Window."); } }
    }
}
