/*
 * Defines the kiln recipe for one YellowBayWindowItem, the only recipe in this set with a third
 * ingredient. The constructor sets products, ingredients and craft time, then names the recipe and
 * registers it with the kiln, in that order.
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
/// Glassworking level 1 is needed; the Gathering scaling on the pineapples below does not add a
/// second skill requirement.
/// </summary>
[RequiresSkill(typeof(GlassworkingSkill), 1)]
    public class YellowBayWindowRecipe : Recipe
    {
        public YellowBayWindowRecipe()
        {
            // The product is a single item; the ingredient amounts below are spent for that one
            // window.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<YellowBayWindowItem>(1),
            };
            // Like the other upright coloured windows, it adds a dye: 5 pineapples scaled by
            // Gathering, added to 15 glass and 10 logs. The lavish talent still applies to the
            // glass only.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<GlassItem>(typeof(GlassworkingSkill)  , 15f, GlassworkingSkill.MultiplicativeStrategy, typeof(GlassworkingLavishResourcesTalent)),
new CraftingElement<PineappleItem>(typeof(GatheringSkill)  , 5, GatheringSkill.MultiplicativeStrategy),
new CraftingElement<LogItem>(typeof(LoggingSkill)  , 10, LoggingSkill.MultiplicativeStrategy),
            };
            // Keyed to this recipe type, starting from 2 and adjusted by Glassworking and its
            // focused and parallel speed talents, the same as the recipes without pineapples.
            this.CraftMinutes = CreateCraftTimeValue(typeof(YellowBayWindowRecipe),Item.Get<YellowBayWindowItem>().UILink(), 2, typeof(GlassworkingSkill),  typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            // Listed as "Bay Window - Yellow", not under the item's display name.
            this.Initialize(Localizer.DoStr("Bay Window - Yellow"), typeof(YellowBayWindowRecipe));
            // Registered last so the kiln receives a complete recipe.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
