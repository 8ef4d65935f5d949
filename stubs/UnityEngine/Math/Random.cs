// Stand-in for Unity's engine: UnityEngine.Random (one seedable generator).
namespace UnityEngine
{
	public static class Random
	{
		static System.Random rng = new System.Random();

		public static void InitState(int seed) => rng = new System.Random(seed);

		// max exclusive for ints, inclusive for floats (as Unity)
		public static int Range(int min, int max) => max > min ? rng.Next(min, max) : min;
		public static float Range(float min, float max) => min + (float)rng.NextDouble() * (max - min);
		public static float value => (float)rng.NextDouble();
	}
}
