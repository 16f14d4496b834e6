// Part of the plain stand-in for the game server's API, with only the members this mod calls.
namespace Eco.Shared.Math
{
    /// <summary>
    /// A whole-numbered position or offset in the world's grid of cells.
    /// </summary>
    public readonly record struct Vector3i(int X, int Y, int Z)
    {
        public static Vector3i operator +(Vector3i a, Vector3i b) => new Vector3i(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public override string ToString() => $"({this.X}, {this.Y}, {this.Z})";
    }
}
