/*
 * Checks that a click on the title swaps it for the play button, and that the play button clears
 * the scene flags and loads level LooopingScene, with a click sound for isSound but not for
 * isMusic.
 */
using UnityEngine;
using Xunit;

public class TitleTests : GameTest {
	[Theory]
	[InlineData (0, true)]
	[InlineData (6, false)]
	public void ClickOnTitleShowsPlayButton (float x, bool onTitle)
	{
		StartScene title = Scenes.Title ();
		// x = 6 is outside the title's box, which spans -5 to 5 because of its scale of 10.
		Scenes.Click (new Vector3 (x, 0, 0));
		Assert.Equal (onTitle, title.nextObj.activeSelf);
		Assert.Equal (!onTitle, title.thisObj.activeSelf);
	}

	[Theory]
	[InlineData ("isSound", 3, true)]
	[InlineData ("isMusic", 2, false)]
	public void PlayButtonClearsSceneFlagsThenLoadsLevel (string sound, int level, bool clicked)
	{
		Scenes.Apply (sound, "LooopingScene=" + level, "illyasScene", "RjScene", "safiScene", "isneklace");
		StartScene title = Scenes.Title ();
		Scenes.Click (new Vector3 (0, 0, 0));
		Scenes.Click (Scenes.playPosition);
		Assert.Equal (clicked, title.nextObj.GetComponent<AudioSource> ().isPlaying);
		Assert.False (AppController.illyasScene || AppController.RjScene || AppController.safiScene || AppController.isneklace);
		// The level loads in the frame after the click, not during it.
		Assert.Equal (0, Application.loadedLevel);
		PlayerLoop.Step ();
		Assert.Equal (level, Application.loadedLevel);
	}
}
