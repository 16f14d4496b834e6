// Part of the plain stand-in for the game server's API, with only the members this mod calls.
namespace Eco.Gameplay.Skills
{
    using System;
    using Eco.Shared.Localization;

    /// <summary>
    /// A skill a player levels up; the server's skill rules are not part of the stand-in.
    /// </summary>
    public abstract class Skill
    {
        public abstract LocString DisplayName { get; }
    }

    /// <summary>
    /// A talent that a player picks within a skill.
    /// </summary>
    public abstract class Talent
    {
    }

    /// <summary>
    /// How a skill scales a recipe's amounts; the scaling itself is the server's and is not rebuilt.
    /// </summary>
    public class ModificationStrategy
    {
    }

    /// <summary>
    /// The skill and level a player needs to craft the marked recipe.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RequiresSkillAttribute : Attribute
    {
        public RequiresSkillAttribute(Type skillType, int level)
        {
            this.SkillType = skillType;
            this.Level = level;
        }

        public Type SkillType { get; }

        public int Level { get; }
    }
}
