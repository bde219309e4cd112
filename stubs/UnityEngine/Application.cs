// A plain stand-in for the Unity engine's Application, not the engine: scenes are not written, so
// LoadLevel unloads the current scene's objects and loads nothing in their place.
namespace UnityEngine {
	public static class Application {
		public static int loadedLevel { get; private set; }

		public static void LoadLevel (int index)
		{
			loadedLevel = index;
			PlayerLoop.Unload ();
		}
	}
}
