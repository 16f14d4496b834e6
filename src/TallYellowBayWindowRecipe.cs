/*
 * Defines the kiln recipe for one TallYellowBayWindowItem. The constructor sets products,
 * ingredients and craft time first, then calls Initialize with the recipe's name, and registers
 * the recipe with the kiln as its last step.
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
/// Glassworking level 1 is needed to craft this.
/// </summary>
[RequiresSkill(typeof(GlassworkingSkill), 1)]
    public class TallYellowBayWindowRecipe : Recipe
    {
        public TallYellowBayWindowRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<TallYellowBayWindowItem>(1),
            };
            // 15 glass and 10 logs with no dye, unlike YellowBayWindowRecipe; each is scaled by
            // its skill's multiplicative strategy, and the lavish resources talent applies to the
            // glass only.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<GlassItem>(typeof(GlassworkingSkill)  , 15f, GlassworkingSkill.MultiplicativeStrategy, typeof(GlassworkingLavishResourcesTalent)),
new CraftingElement<LogItem>(typeof(LoggingSkill)  , 10, LoggingSkill.MultiplicativeStrategy),
            };
            // Keyed to this recipe type, starting from 2 and adjusted by Glassworking and its two
            // speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(TallYellowBayWindowRecipe),Item.Get<TallYellowBayWindowItem>().UILink(), 2, typeof(GlassworkingSkill),  typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            // Listed as "Tall Bay Window - Yellow", not under the item's display name.
            this.Initialize(Localizer.DoStr("Tall Bay Window - Yellow"), typeof(TallYellowBayWindowRecipe));
            // Registered last so the kiln only sees the finished recipe.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
