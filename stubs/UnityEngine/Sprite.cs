// A plain stand-in for the Unity engine's Sprite, not the engine: a named placeholder that draws nothing.
namespace UnityEngine {
	public class Sprite : Object {
	}
}
