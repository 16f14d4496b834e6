/*
 * Checks a window item's display name, description and stat attributes, and that every window item
 * shows the same name as the object it places. Item.Get returns one shared instance per type, so
 * these tests see the same item objects as the other test classes.
 */
namespace BayWindows.Tests
{
    using System;
    using System.Reflection;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Mods.TechTree;
    using Xunit;

    public class ItemTests
    {
        [Fact]
        public void TallRedBayWindowItemReadsItsNameStatsAndPlacesItsObject()
        {
            var item = Item.Get<TallRedBayWindowItem>();

            Assert.Equal("Tall Red Bay Window", item.DisplayName.ToString());
            Assert.Equal("A Tall Red Bay Window.", item.DisplayDescription.ToString());
            Assert.Equal(10, typeof(TallRedBayWindowItem).GetCustomAttribute<MaxStackSizeAttribute>().MaxStackSize);
            Assert.Equal(600, typeof(TallRedBayWindowItem).GetCustomAttribute<WeightAttribute>().Weight);
            Assert.Equal(2, typeof(TallRedBayWindowItem).GetCustomAttribute<ItemTierAttribute>().Tier);
            // The direct base type must be exactly WorldObjectItem of the object type, because the
            // program and WindowTypes find window items by that base.
            Assert.Equal(typeof(WorldObjectItem<TallRedBayWindowObject>), typeof(TallRedBayWindowItem).BaseType);
        }

        [Fact]
        public void EveryWindowItemReadsTheSameNameAsTheObjectItPlaces()
        {
            foreach (var itemType in WindowTypes.Items)
            {
                // The first generic argument is the T that the item places. The object is only
                // constructed, not placed, so no world cells are filled.
                var objectType = itemType.BaseType.GetGenericArguments()[0];
                var worldObject = (WorldObject)Activator.CreateInstance(objectType);
                Assert.Equal(worldObject.DisplayName.ToString(), Item.Get(itemType).DisplayName.ToString());
            }
        }
    }
}
