using UnityEngine;

/// <summary>
/// The choices that the dress-up scenes save for the result scene, kept for the whole game.
/// </summary>
public class AppController {
	public static bool illyasScene, RjScene, safiScene;
	public static bool isSkirt, isTights, isShoes, isCompleteDress, isShirt, isGlasses;
	public static bool isneklace, isMobile, iscrown, isbraslate, isHairPin, isEaring;
	public static bool isMusic, isSound;
	public static int LooopingScene;
	public static Sprite shoes, completeDress, skirts, tights, shirt, glasses;
	// One makeup sprite for each of head children 0 to 7.
	public static Sprite[] RJMakeUpSprites = new Sprite[8];
}
