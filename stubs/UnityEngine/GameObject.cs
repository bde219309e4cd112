// A plain stand-in for the Unity engine's GameObject, not the engine: only what the game's scripts call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform;
		List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
			activeSelf = true;
			transform = (Transform)Add (new Transform ());
			PlayerLoop.objects.Add (this);
		}

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get; private set; }

		public void SetActive (bool value)
		{
			bool waking = value && !activeSelf;
			activeSelf = value;
			if (waking) {
				foreach (MonoBehaviour script in Scripts ()) {
					PlayerLoop.Wake (script);
				}
			}
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			return (T)Add (new T ());
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public void SendMessage (string methodName)
		{
			// Unlike Unity, no error is logged when nothing receives the message.
			foreach (MonoBehaviour script in Scripts ()) {
				PlayerLoop.Call (script, methodName);
			}
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return FindGameObjectsWithTag (tag).FirstOrDefault ();
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			// Unlike Unity, an unknown tag gives an empty array, not an exception.
			return PlayerLoop.objects.Where (o => o.activeSelf && o.tag == tag).ToArray ();
		}

		internal List<MonoBehaviour> Scripts ()
		{
			return components.OfType<MonoBehaviour> ().ToList ();
		}

		Component Add (Component component)
		{
			component.gameObject = this;
			components.Add (component);
			if (activeSelf && component is MonoBehaviour) {
				PlayerLoop.Wake ((MonoBehaviour)component);
			}
			return component;
		}

		internal GameObject Copy (string copyName)
		{
			GameObject copy = new GameObject (copyName);
			copy.tag = tag;
			copy.activeSelf = activeSelf;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localScale = transform.localScale;
			copy.transform.localRotation = transform.localRotation;
			foreach (Transform child in transform.children) {
				child.gameObject.Copy (child.gameObject.name).transform.parent = copy.transform;
			}
			foreach (Component component in components.Where (c => !(c is Transform))) {
				// This is a shallow clone: unlike Unity, references to objects inside the copied
				// hierarchy are not remapped.
				copy.Add (component.Copy ());
			}
			return copy;
		}
	}
}
