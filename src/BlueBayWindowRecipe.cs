/*
 * Defines the kiln recipe for one BlueBayWindowItem, which requires Glassworking level 1. It adds
 * huckleberries to the plain window's glass and logs.
 */
namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Shared.Localization;
    using Eco.Gameplay.Systems.TextLinks;

    [RequiresSkill(typeof(GlassworkingSkill), 1)]
    public partial class BlueBayWindowRecipe : Recipe
    {
        public BlueBayWindowRecipe()
        {            
            this.Products = new CraftingElement[]
            {
                new CraftingElement<BlueBayWindowItem>(1),
            };
            
            // Base amounts are 15 glass, 5 huckleberries and 10 logs. The huckleberries scale with
            // Gathering, the logs with Logging, and the glass with Glassworking and its
            // lavish-resources talent.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<GlassItem>(typeof(GlassworkingSkill), 15, GlassworkingSkill.MultiplicativeStrategy, typeof(GlassworkingLavishResourcesTalent)),
                new CraftingElement<HuckleberriesItem>(typeof(GatheringSkill), 5, GatheringSkill.MultiplicativeStrategy),
                new CraftingElement<LogItem>(typeof(LoggingSkill), 10, LoggingSkill.MultiplicativeStrategy)
            };

            // Two minutes is the base time, adjusted through Glassworking and its two speed
            // talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(BlueBayWindowRecipe), Item.Get<BlueBayWindowItem>().UILink(), 2f, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            
            // The recipe is listed as "Bay Window - Blue", while the item shows "Blue Bay Window".
            this.Initialize(Localizer.DoStr("Bay Window - Blue"), typeof(BlueBayWindowRecipe));

            // Adds the finished recipe to KilnObject.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
