// Part of the plain stand-in for the game server's API, with only the members this mod calls.
namespace Eco.Shared.Localization
{
    /// <summary>
    /// Text shown to players; the stand-in keeps it as written, untranslated.
    /// </summary>
    public readonly record struct LocString(string Text)
    {
        public override string ToString() => this.Text;
    }

    /// <summary>
    /// Turns plain strings into shown text.
    /// </summary>
    public static class Localizer
    {
        public static LocString DoStr(string text) => new LocString(text);
    }
}
