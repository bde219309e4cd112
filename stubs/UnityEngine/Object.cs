// A plain stand-in for the Unity engine's Object, not the engine: only what the game's scripts call.
namespace UnityEngine {
	public class Object {
		public string name;

		// Takes effect at the end of the frame, as in Unity.
		public static void Destroy (Object obj)
		{
			PlayerLoop.destroyed.Add ((GameObject)obj);
		}

		// Copies a GameObject with its tag, children and components.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = ((GameObject)original).Copy (original.name + "(Clone)");
			copy.transform.localPosition = position;
			copy.transform.localRotation = rotation;
			return copy;
		}
	}
}
