// A plain stand-in for the Unity engine's Component, not the engine: only what the game's scripts call.
namespace UnityEngine {
	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}

		internal Component Copy ()
		{
			return (Component)MemberwiseClone ();
		}
	}
}
