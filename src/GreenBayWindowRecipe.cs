/*
 * Defines the kiln recipe for one GreenBayWindowItem, which requires Glassworking level 1. It adds
 * king fern spores to the plain window's glass and logs.
 */
namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Shared.Localization;
    using Eco.Gameplay.Systems.TextLinks;

    [RequiresSkill(typeof(GlassworkingSkill), 1)]
    public partial class GreenBayWindowRecipe : Recipe
    {
        public GreenBayWindowRecipe()
        {            
            this.Products = new CraftingElement[]
            {
                new CraftingElement<GreenBayWindowItem>(1),
            };
            
            // Base amounts are 15 glass, 5 king fern spores and 10 logs. The spores scale with
            // Gathering, the logs with Logging, and the glass with Glassworking and its
            // lavish-resources talent.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<GlassItem>(typeof(GlassworkingSkill), 15, GlassworkingSkill.MultiplicativeStrategy, typeof(GlassworkingLavishResourcesTalent)),
                new CraftingElement<KingFernSporeItem>(typeof(GatheringSkill), 5, GatheringSkill.MultiplicativeStrategy),
                new CraftingElement<LogItem>(typeof(LoggingSkill), 10, LoggingSkill.MultiplicativeStrategy)
            };

            // Two minutes is the base time, adjusted through Glassworking and its two speed
            // talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(GreenBayWindowRecipe), Item.Get<GreenBayWindowItem>().UILink(), 2f, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            
            // The recipe is listed as "Bay Window - Green", while the item shows "Green Bay
            // Window".
            this.Initialize(Localizer.DoStr("Bay Window - Green"), typeof(GreenBayWindowRecipe));

            // Adds the finished recipe to KilnObject.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
