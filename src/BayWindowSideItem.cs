/*
 * Defines the item that places a BayWindowSideObject, stacking up to 10 at weight 600 and tier 2.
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
    public partial class BayWindowSideItem : WorldObjectItem<BayWindowSideObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Bay Window Side"); } }
        /// <summary>
        /// The description calls this the horizontal form, and the side footprint is only one block
        /// high.
        /// </summary>
        public override LocString DisplayDescription { get { return Localizer.DoStr("Horizontal Bay Window."); } }
    }
}
