/*
 * Checks the character-selection, GP1 and mat-selection screens. Start-up should zero the round
 * counters, save sets 1 to 5 as open, and lock set 6 until the store reports the unlock product
 * paid. Picking a set saves its number under "set" and loads GP1. GP1 shows the matching character
 * and hands and leads to the mat choice, which saves "mat" and loads GP2. Engine.Asked records
 * outside calls in order, so ad and store requests are asserted by sequence.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SelectionTests : Scene
{
	/// <summary>
	/// The product id is the package name plus a suffix, and the same string is expected in the
	/// purchase request.
	/// </summary>
	const string UnlockAll = AdNetworkID_Android.PACKAGE_NAME + ".unlock_all";

	/// <summary>
	/// Buttons are named set1 to set6 so that SetButton can find them, and simpleCarSet gives each
	/// its number before one frame runs start-up.
	/// </summary>
	static CharcaterSelection Selection()
	{
		var selection = Add<CharcaterSelection>();
		for (int i = 1; i <= 6; i++)
			Add<Set1>("set" + i).simpleCarSet = i;
		Engine.Frame(0);
		return selection;
	}

	static Set1 SetButton(int n) => GameObject.Find("set" + n).GetComponent<Set1>();

	[Fact]
	public void StartResetsTheRoundLocksTheSixthSetAndAsksTheStore()
	{
		// Every counter is set to 1 first, so a sum of 0 afterwards shows that start-up reset each
		// one.
		getTool.GelToolChek = Water_Particle_Colision.Water_Particle_Chek = CreamTool.creamChek = 1;
		dragCleaner.NailGreeInt5 = dragFiler.bad_nail_int = gliter_Brns.Nail_gliter_Clik = 1;
		// The store reports the unlock as paid, but set 6 opens only after a further frame once
		// inventory has been queried.
		GoogleIAB.testSetPaid(UnlockAll);
		var selection = Selection();
		Assert.Equal(0, getTool.GelToolChek + Water_Particle_Colision.Water_Particle_Chek + CreamTool.creamChek);
		Assert.Equal(0, dragCleaner.NailGreeInt5 + dragFiler.bad_nail_int + gliter_Brns.Nail_gliter_Clik);
		Assert.All(Enumerable.Range(1, 5), i => Assert.Equal(1, PlayerPrefs.GetInt("set" + i)));
		Assert.Equal(0, PlayerPrefs.GetInt("set6"));
		Assert.True(selection.lockk.activeSelf);
		Assert.True(Playing(selection));
		Assert.Equal(new[] { "AdMob.showAdMob", "GoogleIAB.init" }, Engine.Asked);
		Engine.Frame(0);
		Assert.StartsWith("GoogleIAB.queryInventory", Engine.Asked[2]);
		Assert.Equal(1, PlayerPrefs.GetInt("set6"));
		Assert.False(selection.lockk.activeSelf);
	}

	[Fact]
	public void PickingAnUnlockedSetSavesItAndLoadsGP1()
	{
		Selection();
		Down(SetButton(3));
		Engine.Frame(0);
		Assert.Equal(3, PlayerPrefs.GetInt("set"));
		Assert.Equal("GP1", Level);
	}

	[Fact]
	public void TheLockedSetLoadsNothingUntilTheStoreSaysItIsPaid()
	{
		var selection = Selection();
		// An unpaid press only asks to buy, leaves the lock up and loads no level.
		Down(SetButton(6));
		Engine.Frame(0);
		Assert.Contains("GoogleIAB.purchaseProduct " + UnlockAll, Engine.Asked);
		Assert.Equal(0, PlayerPrefs.GetInt("set6"));
		Assert.True(selection.lockk.activeSelf);
		Assert.Null(Level);
		GoogleIAB.testSetPaid(UnlockAll);
		// Once paid, the first press only unlocks; a further press is needed to save the set and
		// load GP1.
		Down(SetButton(6));
		Assert.Equal(1, PlayerPrefs.GetInt("set6"));
		Assert.False(selection.lockk.activeSelf);
		Down(SetButton(6));
		Engine.Frame(0);
		Assert.Equal(6, PlayerPrefs.GetInt("set"));
		Assert.Equal("GP1", Level);
	}

	[Fact]
	public void GP1ShowsTheSavedCharacterWithItsHands()
	{
		PlayerPrefs.SetInt("set", 2);
		var gp = Add<gp1>();
		var hands = Add<Hands>();
		var handSprite = Add<Change_Hands_Sprite>();
		var final = Add<final_characters>();
		Engine.Frame(0);
		Assert.True(Playing(gp));
		Assert.Equal(new[] { "Chartboost.showInterstitial" }, Engine.Asked);
		// For set 2 only the second of six GameObject fields is active, and the third of four hand
		// objects.
		Assert.Equal(new[] { false, true, false, false, false, false }, Fields(gp).Select(g => g.activeSelf));
		Assert.Equal(new[] { false, false, true, false }, Fields(hands).Select(g => g.activeSelf));
		Assert.Same(handSprite.ChangeHand3, SpriteOf(handSprite));
		Assert.Same(final.ch2, SpriteOf(final));
		// A set outside the known range leaves the new sprite unset.
		PlayerPrefs.SetInt("set", 7);
		var kept = Add<Change_Hands_Sprite>();
		Engine.Frame(0);
		Assert.Null(SpriteOf(kept));
	}

	[Fact]
	public void GP1ButtonsLoadTheMatChoice()
	{
		var go = Add<go2GP2>();
		Down(go);
		Assert.True(Playing(go));
		Engine.Frame(0);
		// The press alone must not load; the level changes only after release.
		Assert.Null(Level);
		Up(go);
		Engine.Frame(0);
		Assert.Equal("Mat_Selection", Level);
		Engine.Reset();
		Down(Add<NextBtn_ToGo>());
		Engine.Frame(0);
		Assert.Equal("Mat_Selection", Level);
	}

	[Fact]
	public void PickingAMatSavesItAndLoadsGP2()
	{
		var mat = Add<Mats_Btn>();
		// The button's number is what is saved under "mat".
		mat.simpleCarSetMat = 4;
		Down(mat);
		Assert.Same(mat.ChangeTexture2, SpriteOf(mat));
		Up(mat);
		Assert.Same(mat.ChangeTexture, SpriteOf(mat));
		Engine.Frame(0);
		Assert.Equal(4, PlayerPrefs.GetInt("mat"));
		Assert.Equal("GP2", Level);
	}
}
