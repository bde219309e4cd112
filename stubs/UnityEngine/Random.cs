// A plain stand-in for the Unity engine's Random, not the engine: only what the game's scripts call.
namespace UnityEngine {
	public static class Random {
		static System.Random random = new System.Random ();

		public static void InitState (int seed)
		{
			random = new System.Random (seed);
		}

		// The maximum is excluded.
		public static int Range (int min, int max)
		{
			return random.Next (min, max);
		}
	}
}
