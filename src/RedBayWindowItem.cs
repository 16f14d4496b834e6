/*
 * Defines the item that places a RedBayWindowObject, stacking up to 10 at weight 600 and tier 2.
 */
namespace Eco.Mods.TechTree
{
    using Gameplay.Systems.TextLinks;
    using Gameplay.Items;
    using Gameplay.Objects;
    using Gameplay.Players;

    using Shared.Utils;
    using Shared.Serialization;
    using Shared.Localization;
    using Shared.Math;
    
    [Serialized]
    [ItemTier(2)]
    [Weight(600)]
    [MaxStackSize(10)]
    public partial class RedBayWindowItem : WorldObjectItem<RedBayWindowObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Red Bay Window"); } }
        /// <summary>
        /// The tooltip description, like the name, passes through Localizer.DoStr.
        /// </summary>
        public override LocString DisplayDescription { get { return Localizer.DoStr("Red Bay Window."); } }
    }
}
