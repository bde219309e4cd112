using UnityEngine;

public class Utility {
	// True in the frame the mouse button goes down over the collider.
	public static bool isClicked_2D (Collider2D collider)
	{
		return Input.GetMouseButtonDown (0) && collider.OverlapPoint (Camera.main.ScreenToWorldPoint (Input.mousePosition));
	}

	// True in the frame the mouse button goes up over the collider.
	public static bool isClickedUp_2D (Collider2D collider)
	{
		return Input.GetMouseButtonUp (0) && collider.OverlapPoint (Camera.main.ScreenToWorldPoint (Input.mousePosition));
	}
}
