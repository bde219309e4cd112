/*
 * Checks the result scene built by Scenes.Result: the accessory for earrings and a bracelet, when
 * the music, home button and particles start, where the seeded winner and the rest land, and what
 * the animation events do.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ResultTests : GameTest {
	[Fact]
	public void EarringsPutAccessoryAndCopyUnderBothEars ()
	{
		Scenes.Apply ("isEaring");
		Scenes.Result ();
		GameObject[] items = GameObject.FindGameObjectsWithTag ("mainItem");
		// With earrings, the accessory goes under ear1 and a copy of it goes under ear2.
		Assert.Equal (new[] { "ear1 holder", "ear2 holder" }, items.Select (i => i.transform.parent.gameObject.name));
		Assert.All (items, i => Assert.Equal (4, i.transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingLayerID));
	}

	[Fact]
	public void BraceletRemovesAccessoryAtEndOfFrame ()
	{
		Scenes.Apply ("isbraslate");
		Scenes.Result ();
		// Destroy takes effect at the end of the frame, so one frame must run before the search
		// comes back empty.
		PlayerLoop.Step ();
		Assert.Empty (GameObject.FindGameObjectsWithTag ("mainItem"));
	}

	[Fact]
	public void ResultPlaysMusicThenShowsHomeButtonAfterAboutHundredFrames ()
	{
		Scenes.Apply ("isMusic");
		finalgirlsResult result = Scenes.Result ();
		PlayerLoop.Step ();
		Assert.Equal (result.positionArr [finalgirlsResult.pos1Index], girlRandom.canidate [0].transform.localPosition);
		Assert.True (result.GetComponent<AudioSource> ().isPlaying);
		for (int frame = 1; frame < 95; frame++) {
			PlayerLoop.Step ();
		}
		Assert.False (result.homeButton.activeSelf || result.particleSystem.activeSelf);
		// At 0.02 s a frame, the home button and particles appear between about 1.9 s and 2.1 s.
		for (int frame = 95; frame < 105; frame++) {
			PlayerLoop.Step ();
		}
		Assert.True (result.homeButton.activeSelf && result.particleSystem.activeSelf);
		Assert.InRange (result.GetComponent<AudioSource> ().time, 2f, 2.2f);
	}

	// Each seed makes Random pick one winning slot: the rivals take the other two, in turn.
	[Theory]
	[InlineData (1, 0, 2, 1, 3, -3, 1)]
	[InlineData (0, 1, 0, 2, 1, 0, 3)]
	[InlineData (3, 2, 1, 0, 2, 3, 2)]
	public void WinningSlotPlacesRivalsStarsCrownAndDigit (int seed, int slot, int g2Slot, int g3Slot, int stars, float crownX, int digit)
	{
		Random.InitState (seed);
		Scenes.Apply ();
		finalgirlsResult result = Scenes.Result ();
		PlayerLoop.Step ();
		Assert.Equal (slot, finalgirlsResult.pos1Index);
		Assert.Equal (new[] { slot, g2Slot, g3Slot }.Select (s => result.positionArr [s]), new[] { result.g1, result.g2, result.g3 }.Select (g => g.transform.localPosition));
		Assert.Equal (stars, new[] { result.s1, result.s2, result.s3 }.Count (s => s.activeSelf));
		// For seed 1, slot 0 wins: the winner stands at (-3, 0, 0), the rivals at slots 2 and 1,
		// three stars are shown, the crown sits at (-3, 2, 0), and only digit1's Animator is
		// enabled.
		Assert.Equal (new Vector3 (crownX, 2, 0), result.taaj.transform.localPosition);
		// FindIndex gives -1 when no Animator is enabled, which becomes 0 here.
		Assert.Equal (digit, new[] { result.d1, result.d2, result.d3 }.ToList ().FindIndex (d => d.GetComponent<Animator> ().enabled) + 1);
		// GameTest left isMusic false, so the result music does not start.
		Assert.False (result.GetComponent<AudioSource> ().isPlaying);
	}

	[Theory]
	[InlineData (false)]
	[InlineData (true)]
	public void AnimationEventsShowWhatTheyNameAndStopSoundWhenMusicIsOff (bool music)
	{
		AppController.isMusic = music;
		finalgirlsResult result = Scenes.Result ();
		fourthScnarioAnimFunc digits = result.GetComponent<fourthScnarioAnimFunc> ();
		AudioSource sound = result.GetComponent<AudioSource> ();
		result.gameObject.SendMessage ("DigitAnimStart");
		Assert.True (digits.nextObject.activeSelf);
		result.gameObject.SendMessage ("NextAnimFuncActive");
		Assert.False (digits.myObject.activeSelf);
		result.gameObject.SendMessage ("AppearHomeBtn");
		Assert.True (result.homeButton.activeSelf);
		foreach (string stop in new[] { "MusicPlay", "MyAudio" }) {
			// Play is called first so each event's effect on a playing sound shows: the sound
			// keeps playing only when music is on.
			sound.Play ();
			result.gameObject.SendMessage (stop);
			Assert.Equal (music, sound.isPlaying);
		}
	}
}
