// A plain stand-in for the Unity engine's Animator, not the engine: it plays nothing.
namespace UnityEngine {
	public class Animator : Behaviour {
	}
}
