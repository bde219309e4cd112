// A plain stand-in for the Unity engine's SpriteRenderer, not the engine: it keeps what would be drawn.
namespace UnityEngine {
	public class SpriteRenderer : Component {
		public Sprite sprite;
		public bool enabled = true;
		public int sortingLayerID;
	}
}
