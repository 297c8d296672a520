// Stand-in for the Eco server: block positions and the helpers the mod calls on them.
using System;
using System.Collections.Generic;

namespace Eco.Shared.Math
{
    public readonly record struct Vector3i(int X, int Y, int Z)
    {
        public static Vector3i Up => new Vector3i(0, 1, 0);

        public static Vector3i Down => new Vector3i(0, -1, 0);

        public static Vector3i operator +(Vector3i a, Vector3i b) => new Vector3i(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static Vector3i operator *(Vector3i a, int factor) => new Vector3i(a.X * factor, a.Y * factor, a.Z * factor);

        // Every position of the XZ square of the given radius around this one: the centre first, then ring by ring.
        public IEnumerable<Vector3i> SpiralOutXZIter(int radius)
        {
            yield return this;
            for (var ring = 1; ring <= radius; ring++)
            {
                for (var x = -ring; x <= ring; x++)
                {
                    for (var z = -ring; z <= ring; z++)
                    {
                        if (System.Math.Max(System.Math.Abs(x), System.Math.Abs(z)) == ring)
                        {
                            yield return this + new Vector3i(x, 0, z);
                        }
                    }
                }
            }
        }

        public override string ToString() => $"({this.X}, {this.Y}, {this.Z})";
    }

    public readonly record struct Vector3(float X, float Y, float Z);

    public static class WorldPosition3i
    {
        public static float Distance(Vector3i a, Vector3i b)
        {
            var d = new Vector3i(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
            return MathF.Sqrt(d.X * d.X + d.Y * d.Y + d.Z * d.Z);
        }
    }
}

namespace Eco.Shared.Utils
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
            {
                action(item);
            }
        }
    }
}
