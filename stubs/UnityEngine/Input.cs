// A plain stand-in for the Unity engine's Input, not the engine: PlayerLoop feeds it the mouse.
namespace UnityEngine {
	public static class Input {
		internal static bool down, up;

		public static Vector3 mousePosition { get; internal set; }

		public static bool GetMouseButtonDown (int button)
		{
			return down;
		}

		public static bool GetMouseButtonUp (int button)
		{
			return up;
		}
	}
}
