// Part of the plain stand-in for the game server's API, with only the members this mod calls.
namespace Eco.Gameplay.Items
{
    using System;
    using System.Collections.Generic;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Skills;
    using Eco.Shared.Localization;
    using Eco.Shared.Math;

    /// <summary>
    /// A kind of thing a player can carry; the server keeps one object for each item type.
    /// </summary>
    public abstract class Item
    {
        private static readonly Dictionary<Type, Item> Instances = new Dictionary<Type, Item>();

        public virtual LocString DisplayName { get { return Localizer.DoStr(this.GetType().Name); } }

        public virtual LocString DisplayDescription { get { return Localizer.DoStr(string.Empty); } }

        /// <summary>
        /// The one shared instance of item T, made on first use.
        /// </summary>
        public static T Get<T>() where T : Item => (T)Get(typeof(T));

        /// <summary>
        /// The one shared instance of the given item type, made on first use.
        /// </summary>
        public static Item Get(Type itemType)
        {
            if (!Instances.TryGetValue(itemType, out var item))
            {
                item = (Item)Activator.CreateInstance(itemType);
                Instances[itemType] = item;
            }
            return item;
        }
    }

    /// <summary>
    /// An item that is placed in the world as an object of type T.
    /// </summary>
    public abstract class WorldObjectItem<T> : Item where T : WorldObject, new()
    {
        /// <summary>
        /// Places a new T with its footprint starting at the given position.
        /// </summary>
        public T Place(Vector3i position)
        {
            var worldObject = new T();
            worldObject.PlaceAt(position);
            return worldObject;
        }
    }

    /// <summary>
    /// The item's tier.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ItemTierAttribute : Attribute
    {
        public ItemTierAttribute(int tier)
        {
            this.Tier = tier;
        }

        public int Tier { get; }
    }

    /// <summary>
    /// The weight of one item.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class WeightAttribute : Attribute
    {
        public WeightAttribute(int weight)
        {
            this.Weight = weight;
        }

        public int Weight { get; }
    }

    /// <summary>
    /// How many of the item fit in one stack.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class MaxStackSizeAttribute : Attribute
    {
        public MaxStackSizeAttribute(int maxStackSize)
        {
            this.MaxStackSize = maxStackSize;
        }

        public int MaxStackSize { get; }
    }

    /// <summary>
    /// One way to craft items: what it takes, what it makes and how long it runs.
    /// </summary>
    public abstract class Recipe
    {
        public LocString DisplayName { get; private set; }

        public CraftingElement[] Products { get; set; }

        public CraftingElement[] Ingredients { get; set; }

        public CraftTimeValue CraftMinutes { get; set; }

        /// <summary>
        /// Keeps the name that crafting tables list the recipe under.
        /// </summary>
        protected void Initialize(LocString displayName, Type recipeType)
        {
            this.DisplayName = displayName;
        }

        /// <summary>
        /// The recipe's craft time; the server's shortening by skill and talents is not rebuilt, so
        /// only the base minutes are kept.
        /// </summary>
        protected static CraftTimeValue CreateCraftTimeValue(Type recipeType, LocString link, float baseMinutes, Type skillType, params Type[] talentTypes)
        {
            return new CraftTimeValue(baseMinutes);
        }
    }

    /// <summary>
    /// A recipe's craft time in minutes, before any skill or talent shortens it.
    /// </summary>
    public class CraftTimeValue
    {
        public CraftTimeValue(float baseMinutes)
        {
            this.BaseMinutes = baseMinutes;
        }

        public float BaseMinutes { get; }
    }

    /// <summary>
    /// An item and its base amount in a recipe, with the skill and talents that scale it.
    /// </summary>
    public abstract class CraftingElement
    {
        protected CraftingElement(Item item, float quantity, Type skillType, Type[] talentTypes)
        {
            this.Item = item;
            this.Quantity = quantity;
            this.SkillType = skillType;
            this.TalentTypes = talentTypes;
        }

        public Item Item { get; }

        public float Quantity { get; }

        public Type SkillType { get; }

        public Type[] TalentTypes { get; }
    }

    /// <summary>
    /// A crafting element of item T.
    /// </summary>
    public class CraftingElement<T> : CraftingElement where T : Item
    {
        /// <summary>
        /// A product: a fixed count of T.
        /// </summary>
        public CraftingElement(int count) : base(Item.Get<T>(), count, null, Type.EmptyTypes)
        {
        }

        /// <summary>
        /// An ingredient: a base quantity of T that the skill's strategy and the talents scale.
        /// </summary>
        public CraftingElement(Type skillType, float quantity, ModificationStrategy strategy, params Type[] talentTypes)
            : base(Item.Get<T>(), quantity, skillType, talentTypes)
        {
        }
    }
}
