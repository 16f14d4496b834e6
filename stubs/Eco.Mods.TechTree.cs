// Part of the plain stand-in for the game server's API: the game's own items, skills, talents and
// crafting table that this mod's recipes name.
namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Skills;
    using Eco.Shared.Localization;

    public class GlassItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Glass"); } }
    }

    public class LogItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Log"); } }
    }

    public class HuckleberriesItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Huckleberries"); } }
    }

    public class KingFernSporeItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr("King Fern Spore"); } }
    }

    public class CookeinaMushroomsItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Cookeina Mushrooms"); } }
    }

    public class PineappleItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Pineapple"); } }
    }

    public class GlassworkingSkill : Skill
    {
        /// <summary>
        /// In this stub the strategy carries no values and nothing reads it, unlike the game, where
        /// a skill's multiplicative strategy scales ingredient amounts by the crafter's level.
        /// </summary>
        public static readonly ModificationStrategy MultiplicativeStrategy = new ModificationStrategy();

        public override LocString DisplayName { get { return Localizer.DoStr("Glassworking"); } }
    }

    public class LoggingSkill : Skill
    {
        public static readonly ModificationStrategy MultiplicativeStrategy = new ModificationStrategy();

        public override LocString DisplayName { get { return Localizer.DoStr("Logging"); } }
    }

    public class GatheringSkill : Skill
    {
        public static readonly ModificationStrategy MultiplicativeStrategy = new ModificationStrategy();

        public override LocString DisplayName { get { return Localizer.DoStr("Gathering"); } }
    }

    public class GlassworkingLavishResourcesTalent : Talent
    {
    }

    public class GlassworkingFocusedSpeedTalent : Talent
    {
    }

    public class GlassworkingParallelSpeedTalent : Talent
    {
    }

    /// <summary>
    /// The kiln, the crafting table that offers this mod's recipes.
    /// </summary>
    public class KilnObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Kiln"); } }
    }
}
