/*
 * Drives the nail-care stage scripts through simulated frames, clicks and trigger contacts, and
 * checks which objects appear or vanish at each step. Each test builds its scripts with Scene's
 * Add, which gives every GameObject and Sprite field a fresh object of its own. The test then
 * wires the few fields that must be shared, such as the filer's bad_nails or a tool's object group
 * passed to the next tool. Engine.Frame(0) runs start-up before the first assertions. Frames(n)
 * steps Engine.Frame(1) n times, so the frame counts in the assertions mark when a delayed change
 * is expected to land.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class NailTests : Scene
{
	[Fact]
	public void StartHidesEveryLaterStepAndShowsTheMat()
	{
		// The saved mat of 1 is why Mat1 is the expected sprite, and with MusicPref at 1 no audio
		// is expected to play at start.
		PlayerPrefs.SetInt("mat", 1);
		PlayerPrefs.SetInt("MusicPref", 1);
		var gp = Add<gp_4>();
		Engine.Frame(0);
		// Fields excludes the two named objects, so every other GameObject field of gp must be
		// inactive after start-up.
		Assert.DoesNotContain(Fields(gp, "DragCleaner", "bad_nails"), g => g.activeSelf);
		Assert.True(gp.DragCleaner.activeSelf);
		Assert.False(Playing(gp));
		Assert.Same(gp.Mat1, SpriteOf(gp));
	}

	[Fact]
	public void CleaningAllFiveNailsThenFilingBringsThePolish()
	{
		var gp = Add<gp_4>();
		var cleaner = Add<dragCleaner>();
		var filer = Add<dragFiler>();
		// The filer must hold the same bad_nails object as gp, or the contact below would reach an
		// object that gp never hides.
		filer.bad_nails = gp.bad_nails;
		var nails = new Component[] { Add<Nail_Colision_Script>(), Add<Nail_Colision_Script2>(), Add<Nail_Colision_Script3>(), Add<Nail_Colision_Script4>(), Add<Nail_Colision_Script5>() };
		Engine.Frame(0);
		// Contacts with the last four nails and with an unrelated object must not finish cleaning,
		// because the cleaner stays up until the first nail is also touched.
		foreach (var nail in nails.Skip(1))
			Contact(cleaner, nail.gameObject);
		Contact(cleaner, Obj());
		Frames(1);
		Assert.True(gp.DragCleaner.activeSelf);
		Assert.False(gp.filer.activeSelf);
		// The fifth distinct nail completes the set, and one frame later the cleaner is replaced
		// by the filer.
		Contact(cleaner, nails[0].gameObject);
		Frames(1);
		Assert.False(gp.DragCleaner.activeSelf);
		Assert.True(gp.filer.activeSelf);
		// Touching something other than bad_nails must never start the polish step, even after
		// three frames.
		Contact(filer, Obj());
		Frames(3);
		Assert.False(gp.nail_Polish.activeSelf);
		// Touching bad_nails starts a delay: after two frames polish is still hidden, and on the
		// third it appears while the filer and bad nails go.
		Contact(filer, gp.bad_nails);
		Frames(2);
		Assert.False(gp.nail_Polish.activeSelf);
		Frames(1);
		Assert.True(gp.nail_Polish.activeSelf);
		Assert.False(gp.filer.activeSelf || gp.bad_nails.activeSelf);
	}

	[Fact]
	public void PolishDecorAndGlitterEachBringTheNextTool()
	{
		var gp = Add<gp_4>();
		var polish = Add<nail_Polish_tool>();
		var decor = Add<nail_Decor_Tool>();
		var glitter = Add<nail_Gliter_Tool>();
		// Decor gets polish's object group and glitter gets decor's, so each tool can hide the
		// group before it when released.
		decor.nail_polish_Tools_Objs = polish.nail_Polish_Objects;
		glitter.nail_decor_Tools_Objs = decor.nail_decor_Tools_Objs;
		// All three groups start hidden so that each reveal can be seen.
		Hide(polish.nail_Polish_Objects, decor.nail_decor_Tools_Objs, glitter.nail_gliter_Tools_Objs);
		var polishClick = Add<nail_Polish_Click_Tool>();
		var decorClick = Add<nail_Decor_Click>();
		var glitterClick = Add<gliter_Brns>();
		// The renderer starts off so that the click must switch it on.
		polishClick.t1.renderer.enabled = false;
		Engine.Frame(0);
		foreach (var button in new Component[] { polishClick, decorClick, glitterClick })
		{
			Assert.True(Playing(button));
			button.gameObject.SendMessage("OnMouseOver");
			Assert.True(button.animation.isPlaying);
		}
		// obj2 is moved off the origin so that the equality after the press shows the two objects
		// were brought together.
		polish.obj2.transform.position = new Vector3(1, 1, 0);
		Down(polish);
		Assert.Equal(polish.obj2.transform.position, polish.obj1.transform.position);
		Assert.True(Playing(polish));
		Up(polish);
		Assert.True(polish.nail_Polish_Objects.activeSelf);
		Down(polishClick);
		Assert.True(polishClick.t1.renderer.enabled && Playing(polishClick.t1));
		Assert.Same(polishClick.tatoo, SpriteOf(polishClick.t1));
		// The decor tool is expected only after the next frame, not during the press itself.
		Assert.False(gp.Nail_decor_Tool.activeSelf);
		Engine.Frame(0);
		Assert.True(gp.Nail_decor_Tool.activeSelf);
		Up(decor);
		Assert.False(polish.nail_Polish_Objects.activeSelf);
		Assert.True(decor.nail_decor_Tools_Objs.activeSelf);
		Down(decorClick);
		Engine.Frame(0);
		Assert.Same(decorClick.tatoo, SpriteOf(decorClick.t1));
		Assert.True(gp.nail_gliter_tool.activeSelf);
		// The next button stays hidden until the glitter step has been clicked.
		Assert.False(gp.next_Btn.activeSelf);
		Up(glitter);
		Assert.False(decor.nail_decor_Tools_Objs.activeSelf);
		Assert.True(glitter.nail_gliter_Tools_Objs.activeSelf);
		Down(glitterClick);
		Engine.Frame(0);
		Assert.Same(glitterClick.tatoo, SpriteOf(glitterClick.t1));
		Assert.True(gp.next_Btn.activeSelf);
	}

	[Fact]
	public void TheFinalRevealShowsTheSceneAndTheRatingPrompt()
	{
		// Set 4 is why ch4 is the expected character sprite.
		PlayerPrefs.SetInt("set", 4);
		var next = Add<next_to_final>();
		var character = Add<final_characters>();
		// The background music is started so that the test can see it stop on press.
		next.bakground.audio.Play();
		Hide(next.finalScene_obj, next.final_Partilces, next.rate_Us, next.gotoCS, next.final_sound, next.transprnt_image);
		next.obj2.transform.position = new Vector3(2, 2, 0);
		Engine.Frame(0);
		Assert.Same(character.ch4, SpriteOf(character));
		Down(next);
		Assert.True(Playing(next));
		Assert.False(Playing(next.bakground));
		Assert.True(next.final_sound.activeSelf && Playing(next.final_sound));
		Assert.Same(next.ChangeTexture2, SpriteOf(next));
		Assert.False(next.gliters.activeSelf);
		Assert.True(next.transprnt_image.activeSelf);
		Up(next);
		Assert.Same(next.ChangeTexture, SpriteOf(next));
		Assert.True(next.finalScene_obj.activeSelf && next.final_Partilces.activeSelf && next.gotoCS.activeSelf && next.rate_Us.activeSelf);
		Assert.Equal(next.obj2.transform.position, next.obj1.transform.position);
		// The first release asks for exactly one interstitial.
		Assert.Equal(new[] { "HZInterstitialAd.show" }, Engine.Asked);
		// With both preferences at 1, a second release must leave the rating prompt hidden and ask
		// for no further ad.
		PlayerPrefs.SetInt("RateDiagPref", 1);
		PlayerPrefs.SetInt("showAds", 1);
		Hide(next.rate_Us);
		Up(next);
		Assert.False(next.rate_Us.activeSelf);
		Assert.Single(Engine.Asked);
	}

	[Fact]
	public void TheWaysBackLoadSelectionOrTheMenu()
	{
		Down(Add<gotOCS>());
		Engine.Frame(0);
		Assert.Equal("CharacterSelection", Level);
		// Reset clears the loaded level, so each way back is checked from a null Level.
		Engine.Reset();
		var refresh = Add<RefreshBtn>();
		Down(refresh);
		Assert.Same(refresh.ChangeTexture2, SpriteOf(refresh));
		Assert.True(Playing(refresh));
		// A press alone loads nothing, and the level changes only after release and a frame.
		Engine.Frame(0);
		Assert.Null(Level);
		Up(refresh);
		Assert.Same(refresh.ChangeTexture, SpriteOf(refresh));
		Engine.Frame(0);
		Assert.Equal("CharacterSelection", Level);
		Engine.Reset();
		Down(Add<BackToMain>());
		Engine.Frame(0);
		Assert.Equal("MainMenu", Level);
	}
}
