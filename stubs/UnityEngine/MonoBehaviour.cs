// A plain stand-in for the Unity engine's MonoBehaviour, not the engine: only what the game's scripts call.
namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;

		public void Invoke (string methodName, float time)
		{
			PlayerLoop.Invoke (this, methodName, time);
		}
	}
}
