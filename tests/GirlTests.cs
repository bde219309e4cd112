/*
 * Checks girlRandom's shuffle and how the girl in slot 0 is dressed from the saved choices, on
 * girls built by Scenes.Girls.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GirlTests : GameTest {
	[Fact]
	public void ShuffleKeepsGirlsAndPicksTwoRivals ()
	{
		Scenes.Apply ();
		Scenes.Girls ();
		Assert.Equal (new[] { "girl1", "girl2", "girl3", "girl4", "girl5" }, girlRandom.canidate.Select (g => g.name).OrderBy (n => n));
		Assert.NotEqual (girlRandom.girl1Index, girlRandom.girl2Index);
		// Both rivals come from slots 1 to 4, never slot 0, which holds the girl who is dressed.
		Assert.InRange (girlRandom.girl1Index, 1, 4);
		Assert.InRange (girlRandom.girl2Index, 1, 4);
	}

	[Fact]
	public void DressesGirlInSlotZero ()
	{
		Scenes.Apply ("illyasScene", "RjScene", "safiScene", "isneklace", "isShoes", "isCompleteDress", "isSkirt", "isTights", "isShirt", "isGlasses");
		Scenes.Girls ();
		PlayerLoop.Step ();
		Transform girl = girlRandom.canidate [0].transform, head = girl.GetChild (0);
		string name = girl.gameObject.name;
		// With both a complete dress and a skirt chosen, the complete dress is hidden; body and
		// hair keep the girl's own art.
		Assert.Equal (new[] { "shoes: shoes, shown", "complete dress: completeDress, hidden", "skirt: skirts, shown", "tights: tights, shown", "shirt: shirt, shown", "glasses: glasses, shown", "body: " + name + " body, shown", "hair: " + name + " hair, shown", "lips: lips, shown", "left eye shadow: eye shadow, shown", "right eye shadow: eye shadow, shown" },
			Enumerable.Range (1, 11).Select (i => Scenes.Show (girl.GetChild (i))));
		// Faces 5 and 7 take makeup sprites 5 and 7, face 6 is hidden, face 8 is left alone, and
		// face 10 also takes makeup 7.
		Assert.Equal (new[] { "face5: makeup5, shown", "face6: makeup6, hidden", "face7: makeup7, shown", "face8: " + name + " face8, shown", "face10: makeup7, shown" },
			new[] { 5, 6, 7, 8, 10 }.Select (i => Scenes.Show (head.GetChild (i))));
		// The necklace choice moves the tagged accessory under this girl's necklace holder.
		Assert.Equal (girl.GetComponent<GirlsChangeOver> ().neklace.transform, GameObject.FindGameObjectWithTag ("mainItem").transform.parent);
	}

	[Fact]
	public void SkirtWithoutTightsNullMakeupAndOtherGirls ()
	{
		Scenes.Apply ("illyasScene", "RjScene", "isSkirt");
		// A null makeup sprite leaves face 2 with its own art instead of clearing it.
		AppController.RJMakeUpSprites [2] = null;
		Scenes.Girls ();
		PlayerLoop.Step ();
		Transform girl = girlRandom.canidate [0].transform, other = girlRandom.canidate [1].transform;
		Assert.Equal ("tights: " + girl.gameObject.name + " tights, hidden", Scenes.Show (girl.GetChild (4)));
		Assert.Equal ("face2: " + girl.gameObject.name + " face2, shown", Scenes.Show (girl.GetChild (0).GetChild (2)));
		Assert.Equal ("face3: makeup3, shown", Scenes.Show (girl.GetChild (0).GetChild (3)));
		// Only slot 0 is dressed: another girl keeps her own skirt and tights, both shown.
		Assert.Equal ("skirt: " + other.gameObject.name + " skirt, shown", Scenes.Show (other.GetChild (3)));
		Assert.Equal ("tights: " + other.gameObject.name + " tights, shown", Scenes.Show (other.GetChild (4)));
	}
}
