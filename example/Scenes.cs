using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the objects that the game's scenes would hold and wires the scripts' fields as the scenes
/// would. Scenes are not written, and the art is blank placeholder sprites named after their item.
/// </summary>
public class Scenes {
	public static readonly Vector3 playPosition = new Vector3 (0, -3, 0);
	static readonly string[] parts = { "head", "shoes", "complete dress", "skirt", "tights", "shirt", "glasses", "body", "hair", "lips", "left eye shadow", "right eye shadow" };

	/// <summary>
	/// Saves the choices as the dress-up scenes would: each names an AppController field, "name" for
	/// true or "name=value", and the sprites they save are placeholders. Returns the known choices.
	/// </summary>
	public static List<string> Apply (params string[] choices)
	{
		List<string> known = new List<string> ();
		foreach (FieldInfo field in typeof(AppController).GetFields ()) {
			if (field.FieldType == typeof(Sprite)) {
				field.SetValue (null, Art (field.Name));
			}
		}
		for (int i = 0; i < AppController.RJMakeUpSprites.Length; i++) {
			AppController.RJMakeUpSprites [i] = Art ("makeup" + i);
		}
		doneBtn.lipsTexture = Art ("lips");
		doneBtn.eyeShadowtexture = Art ("eye shadow");
		foreach (string choice in choices) {
			string[] pair = choice.Split ('=');
			FieldInfo field = typeof(AppController).GetField (pair [0]);
			if (field == null) {
				Console.WriteLine ("AppController has no field " + pair [0] + ": skipped");
				continue;
			}
			field.SetValue (null, pair.Length > 1 ? Convert.ChangeType (pair [1], field.FieldType) : true);
			known.Add (choice);
		}
		return known;
	}

	/// <summary>
	/// The title, which a click anywhere on it swaps for the play button below it.
	/// </summary>
	public static StartScene Title ()
	{
		GameObject title = new GameObject ("title");
		title.transform.localScale = new Vector3 (10, 10, 1);
		title.AddComponent<Collider2D> ();
		GameObject play = Make ("play button", false);
		play.transform.localPosition = playPosition;
		play.AddComponent<Collider2D> ();
		play.AddComponent<AudioSource> ();
		play.AddComponent<playScene> ();
		StartScene start = title.AddComponent<StartScene> ();
		start.thisObj = title;
		start.nextObj = play;
		return start;
	}

	/// <summary>
	/// Presses the mouse at a screen point for one frame and releases it there in the next.
	/// </summary>
	public static void Click (Vector3 point)
	{
		PlayerLoop.Press (point);
		PlayerLoop.Step ();
		PlayerLoop.Release (point);
		PlayerLoop.Step ();
	}

	/// <summary>
	/// The five girls, each with a head of 12 children, shuffled by girlRandom, and the accessory
	/// chosen in the dress-up scenes.
	/// </summary>
	public static void Girls ()
	{
		GameObject[] girls = new GameObject[5];
		for (int g = 0; g < girls.Length; g++) {
			girls [g] = Make ("girl" + (g + 1), false);
			for (int i = 0; i < parts.Length; i++) {
				Part (girls [g].transform, parts [i], girls [g].name + " " + parts [i]);
			}
			for (int i = 0; i < 12; i++) {
				Part (girls [g].transform.GetChild (0), "face" + i, girls [g].name + " face" + i);
			}
		}
		GameObject shuffle = Make ("girls", false);
		shuffle.AddComponent<girlRandom> ().girls = girls;
		shuffle.SetActive (true);
		GameObject accessory = new GameObject ("accessory");
		accessory.tag = "mainItem";
		Part (accessory.transform, "accessory art", "accessory");
		foreach (GameObject girl in girls) {
			GirlsChangeOver dress = girl.AddComponent<GirlsChangeOver> ();
			dress.neklace = Make (girl.name + " necklace holder", false);
			dress.neklacePos = new Vector3 (0, 3, 0);
			dress.neklaceScale = new Vector3 (0.5f, 0.5f, 1);
			girl.SetActive (true);
		}
	}

	/// <summary>
	/// The result scene: the girls, the accessory's holders, the three places with their stars and
	/// digits, the crown, the home button, the particles and the animation events' objects.
	/// </summary>
	public static finalgirlsResult Result ()
	{
		Girls ();
		GameObject scene = Make ("result", false);
		scene.AddComponent<AudioSource> ();
		girlsJewelry jewelry = scene.AddComponent<girlsJewelry> ();
		jewelry.mobile = Make ("mobile holder", false);
		jewelry.neckalce = Make ("necklace holder", false);
		jewelry.crown = Make ("crown holder", false);
		jewelry.braslates = Make ("bracelet holder", false);
		jewelry.hairPin = Make ("hair pin holder", false);
		jewelry.ear1 = Make ("ear1 holder", false);
		jewelry.ear2 = Make ("ear2 holder", false);
		finalgirlsResult result = scene.AddComponent<finalgirlsResult> ();
		result.positionArr = new Vector3[] { new Vector3 (-3, 0, 0), new Vector3 (0, 0, 0), new Vector3 (3, 0, 0) };
		result.pos1 = new Vector3 (0, 2, 0);
		result.pos2 = new Vector3 (3, 2, 0);
		result.pos3 = new Vector3 (-3, 2, 0);
		result.s1 = Make ("star1", false);
		result.s2 = Make ("star2", false);
		result.s3 = Make ("star3", false);
		result.d1 = Animated ("digit1");
		result.d2 = Animated ("digit2");
		result.d3 = Animated ("digit3");
		result.taaj = Make ("crown", false);
		result.homeButton = Make ("home button", false);
		result.particleSystem = Make ("particles", false);
		fourthScnarioAnimFunc digits = scene.AddComponent<fourthScnarioAnimFunc> ();
		digits.myObject = new GameObject ("first animation");
		digits.nextObject = Make ("next animation", false);
		scene.AddComponent<secndScnario> ().homeBtn = result.homeButton;
		scene.SetActive (true);
		return result;
	}

	/// <summary>
	/// A part as it looks: its name, its sprite's name, and whether it is shown.
	/// </summary>
	public static string Show (Transform part)
	{
		SpriteRenderer art = part.GetComponent<SpriteRenderer> ();
		return part.gameObject.name + ": " + art.sprite.name + (art.enabled && part.gameObject.activeSelf ? ", shown" : ", hidden");
	}

	static Sprite Art (string item)
	{
		return new Sprite { name = item };
	}

	static GameObject Make (string name, bool active)
	{
		GameObject made = new GameObject (name);
		made.SetActive (active);
		return made;
	}

	static void Part (Transform parent, string name, string item)
	{
		GameObject part = new GameObject (name);
		part.transform.parent = parent;
		part.AddComponent<SpriteRenderer> ().sprite = Art (item);
	}

	static GameObject Animated (string name)
	{
		GameObject animated = Make (name, false);
		animated.AddComponent<Animator> ().enabled = false;
		return animated;
	}
}
