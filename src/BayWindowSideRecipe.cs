/*
 * Defines the kiln recipe for one BayWindowSideItem, which requires Glassworking level 1. The
 * constructor sets products, ingredients and time, then registers the recipe.
 */
namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Shared.Localization;
    using Eco.Gameplay.Systems.TextLinks;

    [RequiresSkill(typeof(GlassworkingSkill), 1)]
    public partial class BayWindowSideRecipe : Recipe
    {
        public BayWindowSideRecipe()
        {            
            this.Products = new CraftingElement[]
            {
                new CraftingElement<BayWindowSideItem>(1),
            };
            
            // The inputs are the same as for the plain bay window: 15 glass and 10 logs. Each is
            // scaled by its skill's multiplicative strategy, and the glass is also tied to the
            // lavish-resources talent.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<GlassItem>(typeof(GlassworkingSkill), 15, GlassworkingSkill.MultiplicativeStrategy, typeof(GlassworkingLavishResourcesTalent)),
                new CraftingElement<LogItem>(typeof(LoggingSkill), 10, LoggingSkill.MultiplicativeStrategy)
            };

            // Two minutes is the base time, adjusted through Glassworking and its focused and
            // parallel speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(BayWindowSideRecipe), Item.Get<BayWindowSideItem>().UILink(), 2f, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            
            this.Initialize(Localizer.DoStr("Bay Window Side"), typeof(BayWindowSideRecipe));

            // Adds the finished recipe to KilnObject.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
