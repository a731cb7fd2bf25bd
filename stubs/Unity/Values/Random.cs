// Stand-in for Unity (UnityEngine.Random, Mathf): a System.Random, seeded from UNITY_RANDOM_SEED when set
// so that a run can be repeated.
using System;

namespace UnityEngine
{
    public static class Random
    {
        static System.Random rng;
        static System.Random Rng
        {
            get
            {
                if (rng == null)
                    rng = int.TryParse(Environment.GetEnvironmentVariable("UNITY_RANDOM_SEED"), out var seed)
                        ? new System.Random(seed) : new System.Random();
                return rng;
            }
        }

        public static void InitState(int seed) => rng = new System.Random(seed);

        /// <summary>min (inclusive) to max (exclusive); if max is below min, max is the exclusive end.</summary>
        public static int Range(int min, int max)
        {
            if (min == max) return min;
            if (min < max) return min + Rng.Next(max - min);
            return max + 1 + Rng.Next(min - max);
        }

        /// <summary>min to max, both inclusive.</summary>
        public static float Range(float min, float max) => min + (float)(Rng.NextDouble() * (max - min));

        [Obsolete("Use Random.Range instead")]
        public static int RandomRange(int min, int max) => Range(min, max);
    }

    public static class Mathf
    {
        public static float Floor(float f) => (float)Math.Floor(f);
        public static int Min(int a, int b) => Math.Min(a, b);
        public static int Max(int a, int b) => Math.Max(a, b);
    }
}
