/*
 * Defines the kiln recipe for one GreenBayWindowSideItem, which requires Glassworking level 1. The
 * constructor fills in the recipe and then registers it.
 */
namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Shared.Localization;
    using Eco.Gameplay.Systems.TextLinks;

    [RequiresSkill(typeof(GlassworkingSkill), 1)]
    public partial class GreenBayWindowSideRecipe : Recipe
    {
        public GreenBayWindowSideRecipe()
        {            
            this.Products = new CraftingElement[]
            {
                new CraftingElement<GreenBayWindowSideItem>(1),
            };
            
            // Only glass and logs are listed here, 15 and 10 at base. This matches the plain side
            // recipe, and unlike GreenBayWindowRecipe there are no king fern spores.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<GlassItem>(typeof(GlassworkingSkill), 15, GlassworkingSkill.MultiplicativeStrategy, typeof(GlassworkingLavishResourcesTalent)),
                new CraftingElement<LogItem>(typeof(LoggingSkill), 10, LoggingSkill.MultiplicativeStrategy)
            };

            // Two minutes is the base time, adjusted through Glassworking and its focused and
            // parallel speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(GreenBayWindowSideRecipe), Item.Get<GreenBayWindowSideItem>().UILink(), 2f, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            
            // Listed as "Bay Window Side - Green".
            this.Initialize(Localizer.DoStr("Bay Window Side - Green"), typeof(GreenBayWindowSideRecipe));

            // Adds the finished recipe to KilnObject.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
