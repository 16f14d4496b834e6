// Part of the plain stand-in for the game server's API, with only the members this mod calls.
namespace Eco.Gameplay.Systems.TextLinks
{
    using Eco.Gameplay.Items;
    using Eco.Shared.Localization;

    /// <summary>
    /// Links shown in the game's text; the stand-in has no client, so a link is the plain name.
    /// </summary>
    public static class TextLinkExtensions
    {
        public static LocString UILink(this Item item) => item.DisplayName;
    }
}
