// Part of the plain stand-in for the game server's API, with only the members this mod calls.
namespace Eco.Gameplay.Components
{
    using System;
    using System.Collections.Generic;
    using Eco.Gameplay.Items;

    /// <summary>
    /// Keeps each crafting table's list of recipes.
    /// </summary>
    public static class CraftingComponent
    {
        private static readonly Dictionary<Type, List<Recipe>> RecipesByTable = new Dictionary<Type, List<Recipe>>();

        /// <summary>
        /// Offers the recipe at the given table.
        /// </summary>
        public static void AddRecipe(Type tableType, Recipe recipe)
        {
            if (!RecipesByTable.TryGetValue(tableType, out var recipes))
            {
                recipes = new List<Recipe>();
                RecipesByTable[tableType] = recipes;
            }
            recipes.Add(recipe);
        }

        /// <summary>
        /// The recipes offered at the given table, in the order they were added.
        /// </summary>
        public static IReadOnlyList<Recipe> GetRecipes(Type tableType)
        {
            return RecipesByTable.TryGetValue(tableType, out var recipes) ? recipes : new List<Recipe>();
        }
    }

    /// <summary>
    /// Names a component that every placed object of the marked type gets.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type componentType)
        {
            this.ComponentType = componentType;
        }

        public Type ComponentType { get; }
    }
}
