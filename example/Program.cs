/*
 * Plays one run of the game by hand and prints what each scene shows. The command-line choices are
 * saved, the title and then the play button are clicked, and one more frame lets the level load
 * run. The choices are then saved again, the result scene runs for 120 frames, and the animation
 * events are sent by hand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Does the engine's part for one play-through: the title, the play button, then the result scene
/// for the choices given, as the dress-up scenes would have saved them.
/// </summary>
public class Program {
	static void Main (string[] args)
	{
		List<string> choices = Scenes.Apply (args);
		StartScene title = Scenes.Title ();
		// The origin lies inside the title's 10-by-10 box, so this click swaps the title for the
		// play button.
		Scenes.Click (new Vector3 (0, 0, 0));
		Console.WriteLine ("title shown: " + title.thisObj.activeSelf + "; play button shown: " + title.nextObj.activeSelf);
		Scenes.Click (Scenes.playPosition);
		PlayerLoop.Step ();
		Console.WriteLine ("play button: click sound " + title.nextObj.GetComponent<AudioSource> ().isPlaying + "; level loaded: " + Application.loadedLevel);

		// The play button clears the scene and necklace flags, so the known choices are saved
		// again before the result scene reads them.
		Scenes.Apply (choices.ToArray ());
		finalgirlsResult result = Scenes.Result ();
		// 120 frames of 0.02 s make 2.4 s, past the point near 2 s where the home button and
		// particles appear.
		for (int frame = 0; frame < 120; frame++) {
			PlayerLoop.Step ();
		}
		Console.WriteLine ("shuffled: " + string.Join (", ", girlRandom.canidate.Select (g => g.name)) + "; rivals: " + result.g2.name + ", " + result.g3.name);
		Transform girl = result.g1.transform;
		for (int i = 1; i < girl.childCount; i++) {
			Console.WriteLine (Scenes.Show (girl.GetChild (i)));
		}
		if (AppController.RjScene || AppController.isneklace) {
			for (int i = 0; i < girl.GetChild (0).childCount; i++) {
				Console.WriteLine ("head " + Scenes.Show (girl.GetChild (0).GetChild (i)));
			}
		}
		GameObject[] accessories = GameObject.FindGameObjectsWithTag ("mainItem");
		foreach (GameObject accessory in accessories) {
			Console.WriteLine (accessory.name + " under " + (accessory.transform.parent == null ? "nothing" : accessory.transform.parent.gameObject.name));
		}
		// Only active objects are found, so a bracelet choice, which destroys the accessory at the
		// end of a frame, leaves none.
		if (accessories.Length == 0) {
			Console.WriteLine ("accessory gone");
		}
		foreach (GameObject standing in new[] { result.g1, result.g2, result.g3, result.taaj }) {
			Console.WriteLine (standing.name + " stands at " + standing.transform.localPosition);
		}
		AudioSource music = result.GetComponent<AudioSource> ();
		Console.WriteLine ("music playing: " + music.isPlaying + " (" + music.time.ToString ("F2") + " s in); home button shown: " + result.homeButton.activeSelf + "; particles shown: " + result.particleSystem.activeSelf);

		fourthScnarioAnimFunc digits = result.GetComponent<fourthScnarioAnimFunc> ();
		// Nothing plays the animation clips, so the events they would fire are sent by hand, each
		// to every script on the result object with a method of that name.
		foreach (string animationEvent in new[] { "DigitAnimStart", "NextAnimFuncActive", "AppearHomeBtn", "MusicPlay", "MyAudio" }) {
			result.gameObject.SendMessage (animationEvent);
		}
		Console.WriteLine ("after the animation events: first animation shown " + digits.myObject.activeSelf + "; next animation shown " + digits.nextObject.activeSelf + "; music playing " + music.isPlaying);
	}
}
