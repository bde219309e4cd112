// A plain stand-in for the Unity engine's Quaternion, not the engine: it keeps the rotation as Euler angles.
namespace UnityEngine {
	public struct Quaternion {
		public Vector3 eulerAngles;
	}
}
