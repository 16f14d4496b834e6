/*
 * Defines the inventory item that places a BayWindowObject, stacking up to 10 at weight 600 and
 * tier 2.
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
    public partial class BayWindowItem : WorldObjectItem<BayWindowObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Bay Window"); } }
        /// <summary>
        /// The tooltip description, like the name above, passes through Localizer.DoStr.
        /// </summary>
        public override LocString DisplayDescription { get { return Localizer.DoStr("Bay Window."); } }
    }
}
