// Part of the plain stand-in for the game server's API, with only the members this mod calls.
namespace Eco.Gameplay.Objects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Components;
    using Eco.Shared.Localization;
    using Eco.Shared.Math;
    using Eco.World;
    using Eco.World.Blocks;

    /// <summary>
    /// An object placed in the world, filling the cells of its type's footprint.
    /// </summary>
    public abstract class WorldObject
    {
        private static readonly Dictionary<Type, List<BlockOccupancy>> Footprints = new Dictionary<Type, List<BlockOccupancy>>();

        private readonly List<object> components = new List<object>();

        public virtual LocString DisplayName { get { return Localizer.DoStr(this.GetType().Name); } }

        public virtual bool HasTier { get { return false; } }

        public virtual int Tier { get { return 0; } }

        /// <summary>
        /// The components attached when the object was placed.
        /// </summary>
        public IReadOnlyList<object> Components { get { return this.components; } }

        /// <summary>
        /// Keeps the footprint of every object of type T.
        /// </summary>
        public static void AddOccupancy<T>(List<BlockOccupancy> occupancy) where T : WorldObject
        {
            Footprints[typeof(T)] = occupancy;
        }

        /// <summary>
        /// The footprint registered under exactly this type, empty if none was.
        /// </summary>
        public static IReadOnlyList<BlockOccupancy> GetOccupancy(Type worldObjectType)
        {
            return Footprints.TryGetValue(worldObjectType, out var occupancy) ? occupancy : new List<BlockOccupancy>();
        }

        /// <summary>
        /// Empties the cells that this object's blocks fill.
        /// </summary>
        public virtual void Destroy()
        {
            var owned = World.Cells.Where(cell => (cell.Value as BuildingWorldObjectBlock)?.Owner == this).ToList();
            foreach (var cell in owned)
            {
                World.Cells.Remove(cell.Key);
            }
        }

        /// <summary>
        /// Lets the object add its own components once it is placed.
        /// </summary>
        protected virtual void Initialize()
        {
        }

        /// <summary>
        /// Attaches the required components, initializes the object and fills its footprint's cells
        /// from the given position with blocks that it owns.
        /// </summary>
        internal void PlaceAt(Vector3i position)
        {
            foreach (var required in this.GetType().GetCustomAttributes<RequireComponentAttribute>(true))
            {
                this.components.Add(Activator.CreateInstance(required.ComponentType));
            }
            this.Initialize();
            foreach (var occupancy in GetOccupancy(this.GetType()))
            {
                World.Cells[position + occupancy.Offset] = (Block)Activator.CreateInstance(occupancy.BlockType, this);
            }
        }
    }

    /// <summary>
    /// One cell of a footprint: its offset from the object's position and the block that fills it.
    /// </summary>
    public class BlockOccupancy
    {
        public BlockOccupancy(Vector3i offset, Type blockType)
        {
            this.Offset = offset;
            this.BlockType = blockType;
        }

        public Vector3i Offset { get; }

        public Type BlockType { get; }
    }
}
