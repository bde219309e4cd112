// A plain stand-in for the Unity engine's Transform, not the engine: only what the game's scripts call.
using System.Collections.Generic;

namespace UnityEngine {
	public class Transform : Component {
		internal List<Transform> children = new List<Transform> ();
		Transform parentTransform;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Quaternion localRotation;

		public Vector3 localEulerAngles {
			get { return localRotation.eulerAngles; }
			set { localRotation.eulerAngles = value; }
		}

		public int childCount { get { return children.Count; } }

		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform != null) {
					parentTransform.children.Remove (this);
				}
				// Unlike Unity, which keeps the world position on reparenting, the local values
				// stay unchanged.
				parentTransform = value;
				if (value != null) {
					value.children.Add (this);
				}
			}
		}

		public Transform GetChild (int index)
		{
			return children [index];
		}
	}
}
