// A plain stand-in for the Unity engine's Collider2D, not the engine: a box the size of its object's
// scale, centred on its object.
namespace UnityEngine {
	public class Collider2D : Behaviour {
		public bool OverlapPoint (Vector3 point)
		{
			Vector3 centre = transform.localPosition, size = transform.localScale;
			return System.Math.Abs (point.x - centre.x) <= size.x / 2 && System.Math.Abs (point.y - centre.y) <= size.y / 2;
		}
	}
}
