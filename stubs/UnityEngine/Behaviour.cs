// A plain stand-in for the Unity engine's Behaviour, not the engine: only what the game's scripts call.
namespace UnityEngine {
	public class Behaviour : Component {
		public bool enabled = true;
	}
}
