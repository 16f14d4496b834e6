// Does the game server's part for this mod: builds every recipe at start-up, lists the kiln's
// recipes, then places and removes each window named on the command line.
namespace BayWindows.Example
{
    using System;
    using System.Linq;
    using System.Reflection;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TechTree;
    using Eco.Shared.Math;
    using Eco.World;

    /// <summary>
    /// The kiln listing and the window runs below depend on the first loop having built the
    /// recipes, so the order of steps matters.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Sorting by full name fixes the order in which recipes are built, and so the order of
            // the kiln's list, because GetTypes promises no order. This one type list serves both
            // the recipe search and the window-item search.
            var modTypes = typeof(Recipe).Assembly.GetTypes().OrderBy(type => type.FullName).ToList();
            foreach (var recipeType in modTypes.Where(type => type.IsSubclassOf(typeof(Recipe)) && !type.IsAbstract))
            {
                // The new instance is dropped here, so a recipe is only kept if its own
                // constructor adds it to a crafting table. The kiln listing below relies on that.
                Activator.CreateInstance(recipeType);
            }

            Console.WriteLine("Kiln recipes:");
            // A table with no recipes gives an empty list, so only the heading is printed.
            foreach (var recipe in CraftingComponent.GetRecipes(typeof(KilnObject)))
            {
                var ingredients = string.Join(", ", recipe.Ingredients.Select(element => $"{element.Quantity} {element.Item.DisplayName}"));
                var products = string.Join(", ", recipe.Products.Select(element => $"{element.Quantity} {element.Item.DisplayName}"));
                // Each kiln recipe needs a RequiresSkill attribute here. The skill is instantiated
                // only to read its display name.
                var requires = recipe.GetType().GetCustomAttribute<RequiresSkillAttribute>();
                var skill = (Skill)Activator.CreateInstance(requires.SkillType);
                Console.WriteLine($"  {recipe.DisplayName}: {ingredients} -> {products} in {recipe.CraftMinutes.BaseMinutes} min, needs {skill.DisplayName} {requires.Level}");
            }

            // Window items are the types whose direct base type is WorldObjectItem<T>. Item.Get
            // makes the one shared instance of each type, or reuses it.
            var windowItems = modTypes
                .Where(type => type.BaseType != null && type.BaseType.IsGenericType && type.BaseType.GetGenericTypeDefinition() == typeof(WorldObjectItem<>))
                .Select(Item.Get)
                .ToList();
            var exitCode = 0;
            foreach (var name in args)
            {
                // The match is exact and case-sensitive against the display name, for example
                // "Tall Red Bay Window".
                var item = windowItems.FirstOrDefault(candidate => candidate.DisplayName.ToString() == name);
                if (item == null)
                {
                    Console.Error.WriteLine($"No window item is named \"{name}\".");
                    // An unknown name sets the exit code to 1, but the remaining names are still
                    // handled.
                    exitCode = 1;
                    continue;
                }

                var type = item.GetType();
                Console.WriteLine();
                Console.WriteLine($"{item.DisplayName}: \"{item.DisplayDescription}\", stacks to {type.GetCustomAttribute<MaxStackSizeAttribute>().MaxStackSize}, weighs {type.GetCustomAttribute<WeightAttribute>().Weight}, tier {type.GetCustomAttribute<ItemTierAttribute>().Tier}");

                var origin = new Vector3i(0, 0, 0);
                // Place has to be found by reflection because the object type T is only known at
                // run time. Every window goes at the same origin, which works only because the
                // previous window is destroyed before the next is placed.
                var placed = (WorldObject)type.GetMethod("Place").Invoke(item, new object[] { origin });
                var components = placed.Components.Count == 0 ? "none" : string.Join(", ", placed.Components.Select(component => component.GetType().Name));
                Console.WriteLine($"  placed {placed.DisplayName} at {origin}, tier {placed.Tier}, components: {components}");
                // The cells are the origin plus each footprint offset registered for this exact
                // object type. For a tall window, offsets (0, 1, 0) and (0, 0, 0) give those same
                // two cells.
                var cells = WorldObject.GetOccupancy(placed.GetType()).Select(occupancy => origin + occupancy.Offset).ToList();
                foreach (var cell in cells)
                {
                    // An empty cell gives null, which is printed as "empty" and "nobody".
                    var block = World.GetBlock(cell) as Eco.Gameplay.Blocks.BuildingWorldObjectBlock;
                    Console.WriteLine($"    {cell}: {block?.GetType().Name ?? "empty"}, owned by {block?.Owner?.DisplayName.ToString() ?? "nobody"}");
                }

                // Destroy clears only the cells whose block this object owns, so the line below
                // shows which cells were freed.
                placed.Destroy();
                Console.WriteLine($"  destroyed; cells now {string.Join(", ", cells.Select(cell => $"{cell} {(World.GetBlock(cell) == null ? "empty" : "filled")}"))}");
            }
            // This is 0 when every name matched, including when no names were given.
            return exitCode;
        }
    }
}
