using UnityEngine;
using Xunit;

public class TitleTests : GameTest {
	[Fact]
	public void ClickOnTitleShowsPlayButton ()
	{
		StartScene title = Scenes.Title ();
		Scenes.Click (new Vector3 (0, 0, 0));
		Assert.True (title.nextObj.activeSelf);
		Assert.False (title.thisObj.activeSelf);
	}

	[Fact]
	public void ClickBesideTitleChangesNothing ()
	{
		StartScene title = Scenes.Title ();
		Scenes.Click (new Vector3 (6, 0, 0));
		Assert.False (title.nextObj.activeSelf);
		Assert.True (title.thisObj.activeSelf);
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
		Assert.Equal (0, Application.loadedLevel);
		PlayerLoop.Step ();
		Assert.Equal (level, Application.loadedLevel);
	}
}
