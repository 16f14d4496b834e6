/*
 * Defines the inventory item for the red horizontal bay window piece and the kiln recipe that
 * makes it. Using the item places a RedBayWindowSideObject. The recipe does all of its setup in
 * its constructor and registers itself with the kiln at the end, so it only exists for crafting
 * once that constructor has run.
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
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes.Gases;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Occupancy;
    using Eco.World.Blocks;

/// <summary>
/// Up to 10 per stack, each weighing 600; item tier 2 lines up with the Tier of 2 reported by the
/// window objects here.
/// </summary>
[Serialized]
    
    [MaxStackSize(10)]
    [Weight(600)]
    [ItemTier(2)]
    public class RedBayWindowSideItem : WorldObjectItem<RedBayWindowSideObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Red Bay Window Side"); } }
        /// <summary>
        /// The red and yellow side items share this description, so only the display name tells
        /// them apart.
        /// </summary>
        public override LocString DisplayDescription { get { return Localizer.DoStr("Horizontal Bay Window."); } }
    }

    /// <summary>
    /// Only players with Glassworking at level 1 or higher can craft this.
    /// </summary>
    [RequiresSkill(typeof(GlassworkingSkill), 1)]
    public class RedBayWindowSideRecipe : Recipe
    {
        public RedBayWindowSideRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<RedBayWindowSideItem>(1),
            };
            // 15 glass and 10 logs, each scaled by its own skill's multiplicative strategy; the
            // lavish resources talent applies to the glass only.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<GlassItem>(typeof(GlassworkingSkill)  , 15f, GlassworkingSkill.MultiplicativeStrategy, typeof(GlassworkingLavishResourcesTalent)),
new CraftingElement<LogItem>(typeof(LoggingSkill)  , 10, LoggingSkill.MultiplicativeStrategy),
            };
            // Craft time is keyed to this recipe type and starts from 2, adjusted by Glassworking
            // and its focused and parallel speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(RedBayWindowSideRecipe),Item.Get<RedBayWindowSideItem>().UILink(), 2, typeof(GlassworkingSkill),  typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Bay Window Side - Red"), typeof(RedBayWindowSideRecipe));
            // Runs last, after products, ingredients and time are set, so the kiln receives a
            // complete recipe.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
