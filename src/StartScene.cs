using UnityEngine;

public class StartScene : MonoBehaviour {
public GameObject nextObj;
public GameObject thisObj;	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// This is checked every frame. A click swaps the display to nextObj and hides thisObj.
		if(Utility.isClicked_2D(GetComponent<Collider2D>()))
		{
			nextObj.SetActive(true);
			thisObj.SetActive(false);
		}
	}
}
