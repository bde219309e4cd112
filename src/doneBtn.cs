using UnityEngine;

/// <summary>
/// Holds the lips and eye shadow that the Safi scene saves for the result scene.
/// </summary>
public class doneBtn : MonoBehaviour {
	public static Sprite lipsTexture, eyeShadowtexture;
}
