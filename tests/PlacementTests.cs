/*
 * Places windows into the one shared world and checks which cells they fill, the block type in
 * each cell, and that each block's owner is the placed object. It also checks that destroying a
 * window clears its own cells and leaves a neighbour's alone. Placed windows stay in the world
 * across tests, so each test works in its own region of x: 10, 20, and 1010 upward.
 */
namespace BayWindows.Tests
{
    using System;
    using System.Linq;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Mods.TechTree;
    using Eco.Shared.Math;
    using Eco.World;
    using Xunit;

    public class PlacementTests
    {
        /// <summary>
        /// These are offsets from the origin. An upright window fills a 2 by 2 square in Y and Z:
        /// the origin, the cell above it, the cell at Z minus 1, and the cell above that.
        /// </summary>
        private static readonly Vector3i[] Upright = { new Vector3i(0, 1, 0), new Vector3i(0, 0, 0), new Vector3i(0, 0, -1), new Vector3i(0, 1, -1) };
        /// <summary>
        /// A side window fills the origin and the cell at Z minus 1.
        /// </summary>
        private static readonly Vector3i[] Side = { new Vector3i(0, 0, 0), new Vector3i(0, 0, -1) };
        /// <summary>
        /// A tall window fills the origin and the cell above it.
        /// </summary>
        private static readonly Vector3i[] Tall = { new Vector3i(0, 1, 0), new Vector3i(0, 0, 0) };

        [Fact]
        public void PlacingYellowBayWindowFillsItsFourCellsWithBlocksItOwns()
        {
            var placed = Item.Get<YellowBayWindowItem>().Place(new Vector3i(10, 0, 10));

            // These are the origin (10, 0, 10) plus each Upright offset.
            foreach (var cell in new[] { new Vector3i(10, 1, 10), new Vector3i(10, 0, 10), new Vector3i(10, 0, 9), new Vector3i(10, 1, 9) })
            {
                var block = Assert.IsType<BayWindowObjectBlock>(World.GetBlock(cell));
                Assert.Same(placed, block.Owner);
            }
            Assert.IsType<PropertyAuthComponent>(Assert.Single(placed.Components));
            Assert.True(placed.HasTier);
            Assert.Equal(2, placed.Tier);
        }

        [Fact]
        public void DestroyingAWindowEmptiesItsCellsAndNoOthers()
        {
            // The neighbour's cells at z 21 sit right next to the side window's cells at z 20 and
            // 19 without overlapping. That lets the test show that Destroy does not touch another
            // object's blocks.
            var neighbour = Item.Get<TallBlueBayWindowItem>().Place(new Vector3i(20, 0, 21));
            var placed = Item.Get<GreenBayWindowSideItem>().Place(new Vector3i(20, 0, 20));

            placed.Destroy();

            Assert.Null(World.GetBlock(new Vector3i(20, 0, 20)));
            Assert.Null(World.GetBlock(new Vector3i(20, 0, 19)));
            Assert.Same(neighbour, ((BuildingWorldObjectBlock)World.GetBlock(new Vector3i(20, 0, 21))).Owner);
            Assert.Same(neighbour, ((BuildingWorldObjectBlock)World.GetBlock(new Vector3i(20, 1, 21))).Owner);
        }

        [Fact]
        public void EveryWindowFillsItsOwnShapeWithItsFootprintsBlockTypeAndGetsPropertyAuth()
        {
            Assert.Equal(15, WindowTypes.Items.Length);
            var x = 1000;
            foreach (var itemType in WindowTypes.Items)
            {
                // Each window is 10 cells further along x, starting at 1010, so no footprint
                // overlaps another test's cells or another window's cells.
                x += 10;
                var origin = new Vector3i(x, 0, 0);
                var placed = (WorldObject)itemType.GetMethod("Place").Invoke(Item.Get(itemType), new object[] { origin });
                var name = placed.GetType().Name;
                // A name containing "Side" is checked first, then a name starting with "Tall", and
                // everything else is upright. For example, TallRedBayWindowObject gets the Tall
                // shape.
                var (shape, blockType) = name.Contains("Side") ? (Side, typeof(BayWindowSideObjectBlock))
                    : name.StartsWith("Tall") ? (Tall, typeof(TallBayWindowObjectBlock))
                    : (Upright, typeof(BayWindowObjectBlock));

                // Matching the count means the footprint has no cells beyond the ones checked
                // below.
                Assert.Equal(shape.Length, WorldObject.GetOccupancy(placed.GetType()).Count);
                Assert.True(placed.Components.Count == 1 && placed.Components[0] is PropertyAuthComponent, $"{name} does not get a PropertyAuthComponent");
                foreach (var offset in shape)
                {
                    var block = World.GetBlock(origin + offset);
                    Assert.True(block?.GetType() == blockType, $"{name} does not fill {offset} with {blockType.Name}");
                    Assert.Same(placed, ((BuildingWorldObjectBlock)block).Owner);
                }
            }
        }
    }

    /// <summary>
    /// The mod's 15 window item types, found as the server finds them.
    /// </summary>
    internal static class WindowTypes
    {
        /// <summary>
        /// This uses the same filter as the example program. The property pattern is also false
        /// when the base type is null.
        /// </summary>
        public static readonly Type[] Items = typeof(BlueBayWindowItem).Assembly.GetTypes()
            .Where(type => type.BaseType is { IsGenericType: true } && type.BaseType.GetGenericTypeDefinition() == typeof(WorldObjectItem<>))
            .ToArray();
    }
}
