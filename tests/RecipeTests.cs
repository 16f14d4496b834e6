// The world, the kiln's list and the item instances are shared by every test, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BayWindows.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TechTree;
    using Xunit;

    public class RecipeTests
    {
        [Fact]
        public void BlueBayWindowRecipePutsItsCostProductAndTimeOnTheKiln()
        {
            // Building the recipe is what puts it on the kiln. Every construction adds another
            // entry, and the list is shared across tests, so the checks here use Contains rather
            // than counts.
            var recipe = new BlueBayWindowRecipe();

            Assert.Contains(recipe, CraftingComponent.GetRecipes(typeof(KilnObject)));
            Assert.Equal("Bay Window - Blue", recipe.DisplayName.ToString());
            // Assert.Collection checks both count and order. Glass is 15 under Glassworking with
            // the lavish resources talent, huckleberries are 5 under Gathering, and logs are 10
            // under Logging, both with no talents.
            Assert.Collection(
                recipe.Ingredients,
                glass => AssertIngredient<GlassItem, GlassworkingSkill>(glass, 15, typeof(GlassworkingLavishResourcesTalent)),
                berries => AssertIngredient<HuckleberriesItem, GatheringSkill>(berries, 5),
                logs => AssertIngredient<LogItem, LoggingSkill>(logs, 10));
            var product = Assert.Single(recipe.Products);
            Assert.Same(Item.Get<BlueBayWindowItem>(), product.Item);
            Assert.Equal(1, product.Quantity);
            // Only the base minutes exist here; no skill or talent shortens them.
            Assert.Equal(2f, recipe.CraftMinutes.BaseMinutes);
            var requires = typeof(BlueBayWindowRecipe).GetCustomAttribute<RequiresSkillAttribute>();
            Assert.Equal(typeof(GlassworkingSkill), requires.SkillType);
            Assert.Equal(1, requires.Level);
        }

        [Fact]
        public void EveryRecipeGoesOnTheKilnAndMakesADifferentWindow()
        {
            var recipeTypes = typeof(BlueBayWindowRecipe).Assembly.GetTypes().Where(type => type.IsSubclassOf(typeof(Recipe))).ToList();
            // Fifteen recipe types match the fifteen window items that PlacementTests counts.
            Assert.Equal(15, recipeTypes.Count);

            var recipes = recipeTypes.Select(type => (Recipe)Activator.CreateInstance(type)).ToList();

            var kiln = CraftingComponent.GetRecipes(typeof(KilnObject));
            Assert.All(recipes, recipe => Assert.Contains(recipe, kiln));
            var products = recipes.Select(recipe => Assert.Single(recipe.Products).Item.GetType()).ToList();
            // Fifteen distinct product types among fifteen recipes means no two recipes make the
            // same window.
            Assert.Equal(15, products.Distinct().Count());
            Assert.All(products, product => Assert.Equal(typeof(WorldObjectItem<>), product.BaseType.GetGenericTypeDefinition()));
        }

        private static void AssertIngredient<TItem, TSkill>(CraftingElement element, float quantity, params Type[] talents)
            where TItem : Item
        {
            Assert.Same(Item.Get<TItem>(), element.Item);
            Assert.Equal(quantity, element.Quantity);
            Assert.Equal(typeof(TSkill), element.SkillType);
            // Arrays are compared element by element, so the talent order matters. With no talents
            // given, both sides are empty and still compare equal.
            Assert.Equal(talents, element.TalentTypes);
        }
    }
}
