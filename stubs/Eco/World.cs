// Stand-in for the Eco server: the world's blocks and objects, and the world generator's features.
using System;
using System.Collections.Generic;
using System.Linq;
using Eco.Gameplay.Objects;
using Eco.Shared.Math;
using Eco.World.Blocks;

namespace Eco.World
{
    public static class World
    {
        private static readonly Dictionary<Vector3i, Block> Blocks = new();

        private static readonly List<WorldObject> WorldObjects = new();

        public static IReadOnlyList<WorldObject> Objects => WorldObjects;

        // An unset position holds an empty block.
        public static Block GetBlock(Vector3i position) => Blocks.TryGetValue(position, out var block) ? block : new EmptyBlock();

        public static void DeleteBlock(Vector3i position) => Blocks.Remove(position);

        public static void SetBlock<T>(Vector3i position)
            where T : Block, new() => Blocks[position] = new T();

        // The top block of a random column whose top block is not water.
        public static Vector3i GetRandomLandPos()
        {
            var land = Blocks.GroupBy(block => (block.Key.X, block.Key.Z))
                .Select(column => column.MaxBy(block => block.Key.Y))
                .Where(top => top.Value is not WaterBlock)
                .Select(top => top.Key)
                .ToList();
            return land[Random.Shared.Next(land.Count)];
        }

        // Empties the world, then lays a flat terrain of size x size columns, height blocks high, the lowest layers impenetrable.
        public static void Reset(int size, int height, int impenetrableLayers)
        {
            Blocks.Clear();
            WorldObjects.Clear();
            for (var x = 0; x < size; x++)
            {
                for (var z = 0; z < size; z++)
                {
                    for (var y = 0; y < height; y++)
                    {
                        Blocks[new Vector3i(x, y, z)] = y < impenetrableLayers ? new BedrockBlock() : new DirtBlock();
                    }
                }
            }
        }

        internal static void Add(WorldObject worldObject) => WorldObjects.Add(worldObject);

        internal static void Remove(WorldObject worldObject) => WorldObjects.Remove(worldObject);
    }
}

namespace Eco.World.Blocks
{
    public abstract class Block
    {
        // True when the block's type carries the attribute T.
        public bool Is<T>()
            where T : Attribute => this.GetType().IsDefined(typeof(T), true);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class Impenetrable : Attribute
    {
    }

    public class EmptyBlock : Block
    {
    }

    public class WaterBlock : Block
    {
    }

    public class DirtBlock : Block
    {
    }

    [Impenetrable]
    public class BedrockBlock : Block
    {
    }
}

namespace Eco.WorldGenerator
{
    public interface IWorldGenFeature
    {
        void Generate(Random seed, Vector3 voxelSize, WorldSettings settings);
    }

    public class WorldSettings
    {
    }
}
