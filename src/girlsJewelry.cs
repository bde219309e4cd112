/*
 * Attaches the object tagged mainItem to a body anchor chosen by the AppController flags whenever
 * this object is enabled. Each branch reparents the item under its anchor, activates the anchor
 * and applies the inspector position and scale. For earrings, a copy of the item is made for the
 * second ear. The bracelet flag destroys every tagged item instead of placing one.
 */
using UnityEngine;

public class girlsJewelry : MonoBehaviour {
	GameObject[] mainItems;
	GameObject mainObj;
	GameObject mainobj1;
	public Vector3 necklaceScale,mobileScale,crowScale,brelateSacle,hairPinScale,ear1Scale,ear2Scale;
	public Vector3 necklacePos,mobilePos,crowPos,brelatePos,hairPinPos,ear1pos,ear2pos;
	public GameObject mobile, neckalce, crown, braslates, hairPin,ear1,ear2;
	// Use this for initialization
	
	void OnEnable () {
		mainObj = GameObject.FindGameObjectWithTag ("mainItem");
		Debug.Log(mainObj.name);
		if (AppController.isMobile) {
			
			
			// If several flags are set, the branches run in order and the item ends up under the
			// last anchor that reparents it.
			mainObj.transform.parent = mobile.transform;
			mobile.SetActive(true);
			mobile.transform.localPosition = mobilePos;
			mobile.transform.localScale = mobileScale;
			mainObj.transform.localScale = new Vector3 (1, 1, 1);
			mainObj.transform.localPosition = new Vector3 (0, 0, 0);
		}
		
		if (AppController.iscrown) {
			
			// Unlike the other branches, this one leaves the item's local position and scale
			// alone, so the reparented item keeps its world placement.
			mainObj.transform.parent = crown.transform;
			crown.SetActive(true);
			crown.transform.localPosition = crowPos;
			crown.transform.localScale = crowScale;
			mainObj.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sortingLayerID = 4;
		}
		
		if (AppController.isneklace) {
			
			mainObj.transform.parent = neckalce.transform;
			neckalce.SetActive(true);
			neckalce.transform.localPosition = necklacePos;
			neckalce.transform.localScale = necklaceScale;
			mainObj.transform.localScale = new Vector3(1,1,1);
			mainObj.transform.localPosition = new Vector3(0,0,0);
			mainObj.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sortingLayerID = 4;
		}
		if (AppController.isbraslate) {
			mainItems = GameObject.FindGameObjectsWithTag ("mainItem");
			for (int i=0; i<mainItems.Length; i++)
			{
				// Destroy takes effect at the end of the frame, so later branches in this call can
				// still use mainObj.
				Destroy(mainItems[i]);
			}
		}
		if (AppController.isHairPin) {
			
			mainObj.transform.parent = hairPin.transform;
			hairPin.SetActive(true);
			hairPin.transform.localPosition = hairPinPos;
			hairPin.transform.localScale = hairPinScale;
			mainObj.transform.localScale = new Vector3(1,1,1);
			mainObj.transform.localPosition = new Vector3(0,0,0);
			mainObj.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sortingLayerID = 4;
		}
		
		if (AppController.isEaring) {
			
			mainObj.transform.parent = ear1.transform;
			ear1.SetActive(true);
			ear1.transform.localPosition = ear1pos;
			ear1.transform.localScale = ear1Scale;
			mainObj.transform.localScale = new Vector3(1,1,1);
			mainObj.transform.localPosition = new Vector3(0,0,0);
			mainObj.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sortingLayerID = 4;
			// The clone for the second ear is created at the world origin, then reparented and
			// reset like the first earring.
			mainobj1 = (GameObject)Instantiate(mainObj,new Vector3(0,0,0),mainObj.transform.localRotation);
			
			mainobj1.transform.parent = ear2.transform;
			ear2.SetActive(true);
			ear2.transform.localPosition = ear2pos;
			ear2.transform.localScale = ear2Scale;
			mainobj1.transform.localScale = new Vector3(1,1,1);
			mainobj1.transform.localPosition = new Vector3(0,0,0);
			mainobj1.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sortingLayerID = 4;
		}
	}
	
	
	
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
	}
}
