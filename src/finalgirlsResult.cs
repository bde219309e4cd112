/*
 * Builds the final result screen from the candidates chosen in girlRandom. The first candidate and
 * the two candidates picked by index are scaled and spread over the three slots of positionArr.
 * Start chooses the first candidate's slot once at random. That slot decides which extra objects,
 * which animator and which crown position are shown. A frame counter then reveals the home button
 * and the particles.
 */
using UnityEngine;

public class finalgirlsResult : MonoBehaviour {
public static int pos1Index;
public Vector3[] positionArr = new Vector3[3];
public GameObject g1,g2,g3;
public GameObject s1,s2,s3;
public GameObject d1,d2,d3,taaj;
float sceneEndingtime;
bool sceneEnded;
public Vector3 pos1,pos2,pos3;
public GameObject particleSystem,homeButton;
	// Use this for initialization
	void Start () {
		// Integer Random.Range excludes the maximum, so the slot is 0, 1 or 2.
		pos1Index = Random.Range (0, 3);
	}
	
	// Update is called once per frame
	void Update () {
		g1 = girlRandom.canidate[0];
		g2 = girlRandom.canidate[girlRandom.girl1Index];
		g3 = girlRandom.canidate[girlRandom.girl2Index];
		girlRandom.canidate[0].transform.localScale = new Vector3(0.35f, 0.35f, 0);
		girlRandom.canidate[girlRandom.girl1Index].transform.localScale = new Vector3(0.35f, 0.35f, 0);
		girlRandom.canidate[girlRandom.girl2Index].transform.localScale = new Vector3(0.35f, 0.35f, 0);
		// This runs every frame. The other two girls fill the remaining slots; for example,
		// pos1Index 1 puts g3 at slot 2 and g2 at slot 0.
		g1.transform.localPosition = positionArr [pos1Index];
		if (pos1Index == 0)
		{
			g3.transform.localPosition = positionArr[1];
			g2.transform.localPosition = positionArr[2];
		}
		else if (pos1Index == 1)
		{
			g3.transform.localPosition = positionArr[2];
			g2.transform.localPosition = positionArr[0];
		}
		else if (pos1Index == 2)
		{
			g3.transform.localPosition = positionArr[0];
			g2.transform.localPosition = positionArr[1];
		}

		g1.SetActive (true);
		g2.SetActive (true);
		g3.SetActive (true);
		if (g1.transform.localPosition == positionArr[0]) {
			s1.SetActive (true);
			s2.SetActive (true);
			s3.SetActive (true);
			d1.SetActive (true);
			d2.SetActive (true);
			d3.SetActive (true);
			d1.GetComponent<Animator>().enabled = true;
			taaj.transform.localPosition = pos3;
			taaj.SetActive(true);
			// sceneEnded makes the sound start only on the first frame, although the show and hide
			// calls repeat every frame.
			if (AppController.isMusic && !sceneEnded) {
				GetComponent<AudioSource>().Play();
			}
			sceneEnded = true;
		}
		else if (g1.transform.localPosition == positionArr[1]) {
			s3.SetActive (true);
			d1.SetActive (true);
			d2.SetActive (true);
			d3.SetActive (true);
			d3.GetComponent<Animator>().enabled = true;
			taaj.transform.localPosition = pos1;
			taaj.SetActive(true);
			if (AppController.isMusic && !sceneEnded) {
				GetComponent<AudioSource>().Play();
			}
			sceneEnded = true;
		}
		else if (g1.transform.localPosition == positionArr[2]) {
			s3.SetActive (true);
			s2.SetActive (true);
			d1.SetActive (true);
			d3.SetActive (true);
			d2.SetActive (true);
			d2.GetComponent<Animator>().enabled = true;
			taaj.transform.localPosition = pos2;
			taaj.SetActive(true);
			if (AppController.isMusic && !sceneEnded) {
				GetComponent<AudioSource>().Play();
			}
			sceneEnded = true;
		}

		if(sceneEnded) {
			// This counts frames, not seconds. After about a hundred steps of 0.01 the value
			// exceeds 1, then it jumps to 2 so this block never runs again.
			if (sceneEndingtime < 1.01f)
			{
				sceneEndingtime += 0.01f;
				
				if (sceneEndingtime > 1)
				{
					sceneEndingtime = 2;
					homeButton.SetActive(true);
					particleSystem.SetActive(true);
					
				}
			}
		}
	}
}
