/*
 * Dresses only the girl whose object name matches the first shuffled candidate in girlRandom. It
 * reads the static selections in AppController and the static textures in doneBtn. Each scene flag
 * drives one block: illyasScene swaps clothing sprites on child renderers, RjScene copies makeup
 * sprites onto the head's children, and safiScene places lips and eye shadow. OnEnable, which
 * Unity runs before Start, moves the item tagged mainItem onto the necklace anchor and assigns
 * head, which Start's necklace block also uses.
 */
using UnityEngine;

public class GirlsChangeOver : MonoBehaviour {
	public GameObject neklace;
	GameObject head;
	GameObject mainObj;
	public Vector3 neklaceScale;
	public Vector3 neklacePos;
	// Use this for initialization
	void Start () {
	
	
		// girlRandom must already have filled canidate; every other girl object skips all styling.
		if (girlRandom.canidate[0].name == gameObject.name)
		{
			if (AppController.illyasScene)
			{
				// A skirt worn without tights hides the child 4 renderer.
				if (AppController.isSkirt == true && AppController.isTights == false)
				{
					gameObject.transform.GetChild (4).gameObject.GetComponent<SpriteRenderer>().enabled = false;
				}



				if (AppController.isShoes)
				{
					gameObject.transform.GetChild (1).gameObject.GetComponent<SpriteRenderer>().sprite = AppController.shoes;
				}
				// Order matters: this block shows child 2 and hides children 3 and 5, but the
				// later skirt or shirt blocks hide child 2 again, so either one overrides the
				// complete dress when both flags are set.
				if (AppController.isCompleteDress == true) { // complete dress is on

					gameObject.transform.GetChild(2).gameObject.GetComponent<SpriteRenderer>().enabled = true;
					gameObject.transform.GetChild(5).gameObject.GetComponent<SpriteRenderer>().enabled = false;
					gameObject.transform.GetChild (2).gameObject.GetComponent<SpriteRenderer>().sprite = AppController.completeDress;
					gameObject.transform.GetChild (3).gameObject.GetComponent<SpriteRenderer>().enabled = false;
				}
				if (AppController.isSkirt == true)
				{
					gameObject.transform.GetChild (2).gameObject.GetComponent<SpriteRenderer>().enabled = false;
					gameObject.transform.GetChild (3).gameObject.GetComponent<SpriteRenderer>().sprite = AppController.skirts;
				}
				
				if (AppController.isTights)
				{
					gameObject.transform.GetChild (4).gameObject.GetComponent<SpriteRenderer>().enabled = true;
					gameObject.transform.GetChild (4).gameObject.GetComponent<SpriteRenderer>().sprite = AppController.tights;
				}
				
				// The shirt re-enables child 3, which the complete dress block may have hidden,
				// and shows the shirt sprite on child 5.
				if (AppController.isShirt == true)
				{
					gameObject.transform.GetChild (2).gameObject.GetComponent<SpriteRenderer>().enabled = false;
					gameObject.transform.GetChild (5).gameObject.GetComponent<SpriteRenderer>().enabled = true;
					gameObject.transform.GetChild (3).gameObject.GetComponent<SpriteRenderer>().enabled = true;
					gameObject.transform.GetChild (5).gameObject.GetComponent<SpriteRenderer>().sprite = AppController.shirt;
				}


				
				// The two branches cover both values of isGlasses, so the glasses renderer is
				// always set one way or the other.
				if (AppController.isGlasses == true)
				{
					gameObject.transform.GetChild (6).gameObject.GetComponent<SpriteRenderer>().enabled = true;
					gameObject.transform.GetChild(6).gameObject.GetComponent<SpriteRenderer>().sprite = AppController.glasses;
				}
				else if (AppController.isGlasses == false)
				{
					gameObject.transform.GetChild (6).gameObject.GetComponent<SpriteRenderer>().enabled = false;
				}
			}//illyascenEnd
			if (AppController.RjScene) {
				
				head = gameObject.transform.GetChild (0).gameObject;
				// Copies makeup sprites by index onto all head children except the last four, and
				// skips null entries so those children keep their current sprite; with 11 head
				// children, i runs 0 to 6.
				for (int i = 0; i < head.transform.childCount - 4; i++) {
					if (AppController.RJMakeUpSprites [i] != null) {
						head.transform.GetChild (i).GetComponent<SpriteRenderer> ().sprite = AppController.RJMakeUpSprites [i];
					}
				}

				
				// Child 10 reuses the sprite at index 7, so the head needs at least 11 children
				// and the array needs at least 8 entries.
				head.transform.GetChild (10).GetComponent<SpriteRenderer> ().sprite = AppController.RJMakeUpSprites [7];

					
			}//rjscenend

			if (AppController.isneklace) {
				
					// OnEnable has already set head under these same conditions.
					head.gameObject.transform.GetChild (6).gameObject.SetActive (false);
					neklace.SetActive (true);
				
			}
			if (AppController.safiScene) {
				gameObject.transform.GetChild (9).gameObject.GetComponent<SpriteRenderer>().sprite = doneBtn.lipsTexture;
				gameObject.transform.GetChild (9).gameObject.transform.localPosition = new Vector3 (-0.04f, 3.85f, 0f);
				gameObject.transform.GetChild (9).gameObject.transform.localScale = new Vector3 (0.1f, 0.1f, 0);
				gameObject.transform.GetChild (10).gameObject.GetComponent<SpriteRenderer>().sprite = doneBtn.eyeShadowtexture;
				gameObject.transform.GetChild (10).gameObject.transform.localPosition = new Vector3 (-0.455f, 4.414f, 0f);
				gameObject.transform.GetChild (10).gameObject.transform.localScale = new Vector3 (0.1f, 0.1f, 0);
				gameObject.transform.GetChild (10).gameObject.transform.localEulerAngles = new Vector3 (0f, 0f, 32.09f);
				gameObject.transform.GetChild (11).gameObject.GetComponent<SpriteRenderer>().sprite = doneBtn.eyeShadowtexture;
				gameObject.transform.GetChild (11).gameObject.transform.localPosition = new Vector3 (0.32f, 4.386f, 0f);
				// The negative x scale mirrors child 11, so the same eye shadow sprite faces the
				// opposite way from child 10.
				gameObject.transform.GetChild (11).gameObject.transform.localScale = new Vector3 (-0.1f, 0.1f, 0);
				gameObject.transform.GetChild (11).gameObject.transform.localEulerAngles = new Vector3 (0f, 0f, 330f);

			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnEnable () {
		if (girlRandom.canidate [0].name == gameObject.name) {
			if (AppController.isneklace) {
				mainObj = GameObject.FindGameObjectWithTag ("mainItem");
			}	
			if (AppController.isneklace) {
				
				head = gameObject.transform.GetChild (0).gameObject;
				head.gameObject.transform.GetChild (6).gameObject.SetActive (false);
				// Reparenting the item, then zeroing its local position and resetting its local
				// scale to 1, places it exactly on the anchor, which is itself positioned by
				// neklacePos and neklaceScale.
				mainObj.transform.parent = neklace.transform;
				neklace.SetActive (true);
				neklace.transform.localPosition = neklacePos;
				neklace.transform.localScale = neklaceScale;
				mainObj.transform.localScale = new Vector3 (1, 1, 1);
				mainObj.transform.localPosition = new Vector3 (0, 0, 0);
				mainObj.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sortingLayerID = 4;
			}
		}
	}
}
