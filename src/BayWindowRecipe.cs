/*
 * Defines the kiln recipe that makes one BayWindowItem from glass and logs and requires
 * Glassworking level 1. All setup happens in the constructor, which registers the recipe last.
 */
namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Shared.Localization;
    using Eco.Gameplay.Systems.TextLinks;

    [RequiresSkill(typeof(GlassworkingSkill), 1)]
    public partial class BayWindowRecipe : Recipe
    {
        public BayWindowRecipe()
        {            
            this.Products = new CraftingElement[]
            {
                new CraftingElement<BayWindowItem>(1),
            };
            
            // Base amounts are 15 glass and 10 logs. Each is scaled by its own skill's
            // multiplicative strategy, and the glass is also tied to the lavish-resources talent.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<GlassItem>(typeof(GlassworkingSkill), 15, GlassworkingSkill.MultiplicativeStrategy, typeof(GlassworkingLavishResourcesTalent)),
                new CraftingElement<LogItem>(typeof(LoggingSkill), 10, LoggingSkill.MultiplicativeStrategy)
            };

            // Two minutes is the base time, adjusted through Glassworking and its two speed
            // talents. The recipe type and the item's UI link are also passed in.
            this.CraftMinutes = CreateCraftTimeValue(typeof(BayWindowRecipe), Item.Get<BayWindowItem>().UILink(), 2f, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            
            this.Initialize(Localizer.DoStr("Bay Window"), typeof(BayWindowRecipe));

            // Adds the fully built recipe to KilnObject.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
