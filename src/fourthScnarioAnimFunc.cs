/*
 * Provides parameterless handlers that show or swap two objects and stop this object's audio when
 * music is switched off.
 */
using UnityEngine;

public class fourthScnarioAnimFunc : MonoBehaviour {
	public GameObject nextObject;
	public GameObject myObject;
	// Use this for initialization
	void Start () {
	
	}
	void DigitAnimStart()
	{
		nextObject.SetActive(true);
	}
	void NextAnimFuncActive()
	{
		myObject.SetActive(false);
		nextObject.SetActive(true);
	}
	void MusicPlay()
	{
		if(!AppController.isMusic)
		{
			GetComponent<AudioSource>().Stop();
		}
	}
}
