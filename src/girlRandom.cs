/*
 * Shuffles the inspector list of girls in place, exposes it as canidate, and picks two distinct
 * indices from 1 to 4, so at least five girls are needed.
 */
using UnityEngine;

public class girlRandom : MonoBehaviour {
	public GameObject[] girls;
	public static GameObject[] canidate;
	public static int girl1Index, girl2Index;
	// Use this for initialization
	void Awake () {
		canidate = new GameObject[girls.Length];
		// canidate and girls end up as the same array.
		canidate = shuffleArray(girls);
		girl1Index = Random.Range(1, 5);
		do
		{
			girl2Index = Random.Range(1, 5);
		} while (girl1Index == girl2Index);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public GameObject[] shuffleArray(GameObject[] newArray)
	{
		for (int i = 0; i < newArray.Length; i++)
		{
			GameObject temp = newArray[i];
			int randomIndex = Random.Range(i, newArray.Length);
			newArray[i] = newArray[randomIndex];
			newArray[randomIndex] = temp;
		}
		return newArray;
	}
}
