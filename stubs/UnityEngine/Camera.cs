// A plain stand-in for the Unity engine's Camera, not the engine: it draws nothing, and a screen point
// is the same world point.
namespace UnityEngine {
	public class Camera : Behaviour {
		public static Camera main { get; } = new Camera ();

		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			return position;
		}
	}
}
