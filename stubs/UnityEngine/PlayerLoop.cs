// The stand-in's own part of the Unity engine, not Unity API: it runs the scripts one frame at a time
// as Unity's player loop does, and feeds the mouse. Lifecycle methods are found by name, as in Unity.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class PlayerLoop {
		const float frameTime = 0.02f;
		internal static List<GameObject> objects = new List<GameObject> ();
		internal static List<GameObject> destroyed = new List<GameObject> ();
		static List<(MonoBehaviour script, string methodName, float time)> invokes = new List<(MonoBehaviour, string, float)> ();
		internal static float time;

		// The mouse goes down at this screen point in the next frame.
		public static void Press (Vector3 screenPoint)
		{
			Input.mousePosition = screenPoint;
			Input.down = true;
		}

		// The mouse goes up at this screen point in the next frame.
		public static void Release (Vector3 screenPoint)
		{
			Input.mousePosition = screenPoint;
			Input.up = true;
		}

		public static void Step ()
		{
			time += frameTime;
			foreach (MonoBehaviour script in Running ().Where (s => !s.started)) {
				script.started = true;
				Call (script, "Start");
			}
			foreach (MonoBehaviour script in Running ()) {
				if (script.started && script.enabled && script.gameObject.activeSelf) {
					Call (script, "Update");
				}
			}
			foreach (var call in invokes.Where (c => c.time <= time).ToList ()) {
				if (invokes.Remove (call)) {
					Call (call.script, call.methodName);
				}
			}
			foreach (GameObject gameObject in destroyed) {
				gameObject.transform.parent = null;
				Remove (gameObject);
			}
			destroyed.Clear ();
			Input.down = Input.up = false;
		}

		internal static void Wake (MonoBehaviour script)
		{
			if (!script.awoken) {
				script.awoken = true;
				Call (script, "Awake");
			}
			if (script.enabled) {
				Call (script, "OnEnable");
			}
		}

		internal static void Invoke (MonoBehaviour script, string methodName, float delay)
		{
			invokes.Add ((script, methodName, time + delay));
		}

		internal static void Call (MonoBehaviour script, string methodName)
		{
			MethodInfo method = script.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke (script, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}

		internal static void Unload ()
		{
			objects.Clear ();
			invokes.Clear ();
		}

		static List<MonoBehaviour> Running ()
		{
			return objects.Where (o => o.activeSelf).SelectMany (o => o.Scripts ()).Where (s => s.enabled).ToList ();
		}

		static void Remove (GameObject gameObject)
		{
			objects.Remove (gameObject);
			foreach (Transform child in gameObject.transform.children) {
				Remove (child.gameObject);
			}
		}
	}
}
