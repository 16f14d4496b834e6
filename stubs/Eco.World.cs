// Part of the plain stand-in for the game server's API, with only the members this mod calls.
namespace Eco.World
{
    using System.Collections.Generic;
    using Eco.Shared.Math;
    using Eco.World.Blocks;

    /// <summary>
    /// The world's cells, each empty or filled by one block.
    /// </summary>
    public static class World
    {
        internal static readonly Dictionary<Vector3i, Block> Cells = new Dictionary<Vector3i, Block>();

        /// <summary>
        /// The block in the cell at the given position, or null for an empty cell.
        /// </summary>
        public static Block GetBlock(Vector3i position)
        {
            return Cells.TryGetValue(position, out var block) ? block : null;
        }
    }
}
