/*
 * Acts as a play button: pressing it plays a click sound when sound is on, and releasing it clears
 * the scene flags and loads a scene shortly afterwards.
 */
using UnityEngine;

public class playScene : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(Utility.isClicked_2D(GetComponent<Collider2D>()))
		{
			if(AppController.isSound)
			{
				GetComponent<AudioSource>().Play();
			}
		}
		
		if(Utility.isClickedUp_2D(GetComponent<Collider2D>()))
		{
			AppController.illyasScene = false;
			AppController.RjScene = false;
			AppController.safiScene = false;
			AppController.isneklace = false;
			Invoke("DoThisOnBtnUp",0.01f);
		}
	}

	void DoThisOnBtnUp()
	{
		if (AppController.LooopingScene != 2) {
			
			
			// Either branch loads the scene index held in LooopingScene.
			Application.LoadLevel (AppController.LooopingScene);
		}
		else {
			Application.LoadLevel (2);
		}
	}
}
