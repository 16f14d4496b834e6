/*
 * Defines the item that places a GreenBayWindowSideObject, stacking up to 10 at weight 600 and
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
    public partial class GreenBayWindowSideItem : WorldObjectItem<GreenBayWindowSideObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Green Bay Window Side"); } }
        /// <summary>
        /// This uses the same description text as the other side window items.
        /// </summary>
        public override LocString DisplayDescription { get { return Localizer.DoStr("Horizontal Bay Window."); } }
    }
}
