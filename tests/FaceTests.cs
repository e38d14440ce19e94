/*
 * Checks the face steps by adding the scripts, sending clicks and trigger contacts, and counting
 * frames until each next object appears. Some steps talk through statics such as trayCollision's
 * hair checks and CreamTool.creamChek, so a test can set these directly to start partway through.
 * Timed reveals are checked as hidden one frame early and shown on the frame they are due.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class FaceTests : Scene
{
	[Fact]
	public void StartHidesEveryStepAndShowsTheMat()
	{
		// 5 selects Mat5 at Start; the first frame must also record exactly one request, the ad
		// alert.
		PlayerPrefs.SetInt("mat", 5);
		var gp = Add<gp3>();
		Engine.Frame(0);
		Assert.DoesNotContain(Fields(gp, "hairs", "hand1", "hand2", "hand3", "hand4", "cream", "cream2", "cream3", "cream4"), g => g.activeSelf);
		Assert.True(Playing(gp));
		Assert.Equal(new[] { "AdNetworkID_Android.showLeadBoltAlert" }, Engine.Asked);
		Assert.Same(gp.Mat5, SpriteOf(gp));
	}

	[Fact]
	public void TissueAndEightWaterWipesBringTheTweezer()
	{
		var gp = Add<gp3>();
		var tool = Add<tissueTool>();
		tool.Tissue = gp.Tissue;
		var water = Add<Water_Particle_Colision>();
		Frames(2);
		Assert.False(gp.TissueTool.activeSelf);
		// The tissue tool shows on the third frame: hidden after two, shown after one more.
		Frames(1);
		Assert.True(gp.TissueTool.activeSelf);
		Click(tool);
		Assert.True(gp.Tissue.activeSelf && tool.water_arrow.activeSelf);
		Assert.False(tool.TissueStand.activeSelf);
		// Hidden by hand to check that no later frame shows it again.
		Hide(gp.TissueTool);
		Frames(1);
		Assert.False(gp.TissueTool.activeSelf);
		// Seven drag contacts plus one rub make eight wipes; after them the particles stop and the
		// rub sound plays, yet the tissue stays until one more drag.
		for (int i = 0; i < 7; i++)
			Touch(water, "DragTissue");
		Touch(water, "rub");
		Frames(1);
		Assert.False(water.WaterParticles.activeSelf);
		Assert.True(Playing(water.TissueRub));
		Assert.True(gp.Tissue.activeSelf);
		Touch(water, "DragTissue");
		Frames(1);
		Assert.False(gp.Tissue.activeSelf);
		Assert.True(gp.twizer.activeSelf && gp.hair_arrow.activeSelf);
	}

	[Fact]
	public void PluckedHairsGoToTheTrayWhichSlidesToTheScrubber()
	{
		var gp = Add<gp3>();
		var tray = Add<trayCollision>();
		var hair = Add<HairCollision>();
		tray.hair1 = hair.gameObject;
		tray.hair2 = Add<HairCollision2>().gameObject;
		tray.hair3 = Add<HairCollision3>().gameObject;
		Engine.Frame(0);
		Touch(hair, "rub");
		Assert.True(hair.HAir_Tray.activeSelf && hair.Twiser_Objects.activeSelf && Playing(hair.hairSound));
		Assert.False(hair.twizer.activeSelf);
		Frames(1);
		Assert.False(hair.animation.isPlaying);
		Frames(1);
		Assert.True(hair.animation.isPlaying);
		// obj1 must land on obj2's position after the air contact, so a non-zero value shows the
		// copy.
		tray.obj2.transform.position = new Vector3(1, 2, 0);
		tray.twiser_Tool1.animation.Play();
		Touch(tray, "air");
		Assert.Equal(tray.obj2.transform.position, tray.obj1.transform.position);
		Assert.True(tray.twiser_Tool1.activeSelf);
		Assert.False(tray.twiser_Tool1.animation.isPlaying);
		Touch(tray, "dor");
		// Destroy takes effect at the end of a frame, so a frame runs before the removed hair
		// scripts are checked for null.
		Engine.Frame(0);
		Assert.Null(tray.hair1.GetComponent<HairCollision>());
		Assert.Null(tray.hair2.GetComponent<HairCollision2>());
		Assert.Equal(0, gp.Hair_Tray.transform.position.x);
		Touch(tray, "flor");
		Frames(2);
		Assert.Null(tray.hair3.GetComponent<HairCollision3>());
		// Two frames move the tray from 0 to -0.08 and the tweezer to -0.16, compared to four
		// decimals.
		Assert.Equal(-0.08f, gp.Hair_Tray.transform.position.x, 4);
		Assert.Equal(-0.16f, gp.twizer.transform.position.x, 4);
		Assert.False(gp.Nail_Scruber.activeSelf);
		Touch(tray, "tyr10");
		Engine.Frame(0);
		Assert.True(gp.Nail_Scruber.activeSelf && gp.nail_brush_arow.activeSelf);
	}

	[Fact]
	public void ScrubbingThreeNailsStopsTheSlideAndOffersTheCream()
	{
		var gp = Add<gp3>();
		var nails = new Component[] { Add<Nail_Colision_Script2>(), Add<Nail_Colision_Script3>(), Add<Nail_Colision_Script4>() };
		// Set directly so the scrub step begins as if all three hairs were already in the tray.
		trayCollision.total_hair_chek1 = trayCollision.total_hair_chek2 = trayCollision.total_hair_chek3 = 1;
		Touch(nails[0], "bak");
		Touch(nails[1], "bak");
		Frames(1);
		Assert.False(gp.creamTool.activeSelf);
		Touch(nails[2], "bak");
		Frames(1);
		Assert.True(gp.creamTool.activeSelf && gp.cream_arrow.activeSelf);
		Assert.False(gp.Nail_Scruber.activeSelf);
		// The tray's x must hold over a further frame once the cream is offered, showing the slide
		// stopped.
		var x = gp.Hair_Tray.transform.position.x;
		Frames(1);
		Assert.Equal(x, gp.Hair_Tray.transform.position.x);
	}

	[Fact]
	public void CreamAppliesOnlyAfterTheCreamToolAndBringsTheSponge()
	{
		var tool = Add<CreamTool>();
		var press = Add<Press_Cream>();
		Add<cream_chek_Script>();
		Hide(press.creamAnimation, press.cream_Spunch);
		press.obj2.transform.position = new Vector3(3, 4, 0);
		// This press comes before the cream tool is released and must change nothing.
		Down(press);
		Assert.True(press.renderer.enabled);
		Assert.False(press.creamAnimation.activeSelf);
		// The tool plays its sound because SoundPref, when unset, reads as 0.
		Down(tool);
		Assert.True(Playing(tool));
		Up(tool);
		Down(press);
		Assert.False(press.renderer.enabled);
		Assert.True(press.creamAnimation.activeSelf && Playing(press.cream_sound));
		Frames(4);
		Assert.False(press.cream_Spunch.activeSelf);
		// The sponge shows on the fifth frame after the press, with obj1 moved onto obj2's
		// position.
		Frames(1);
		Assert.True(press.cream_Spunch.activeSelf);
		Assert.Equal(press.obj2.transform.position, press.obj1.transform.position);
	}

	[Fact]
	public void SpongeStampsTheMaskOnlyInsideTheFaceAndClearsIt()
	{
		var face = Obj("Duplicate").AddComponent<tk2dClippedSprite>();
		// The face is a 10 by 10 box around the origin, spanning -5 to 5 on x and y: (2,3) and
		// (-4,-1) fall inside it, (20,3) does not.
		face.size = new Vector3(10, 10, 0);
		Obj("DepthMask");
		var mask = Obj("MaskObject").transform;
		var creams = new[] { Obj("creamMask2"), Obj("creamMask3") };
		var sponge = Add<Spunch_Mask>();
		Down(sponge);
		Assert.True(Playing(sponge));
		Assert.False(Screen.showCursor);
		foreach (var point in new[] { new Vector3(2, 3, 0), new Vector3(-4, -1, 0), new Vector3(20, 3, 0) })
		{
			Input.mousePosition = point;
			Drag(sponge);
		}
		Assert.Equal(new Vector3(20, 3, 0), sponge.transform.position);
		Assert.Equal(new[] { 9, 7, 8 }, new[] { face.renderer, creams[0].renderer, creams[1].renderer }.Select(r => r.sortingOrder));
		// Two stamps are expected, one for each point inside the face, the second at (-4,-1).
		Assert.Equal(2, mask.childCount);
		Assert.Equal(new Vector3(-4, -1, 0), mask.GetChild(1).position);
		Up(sponge);
		Assert.True(Screen.showCursor);
		sponge.destroyChilds();
		// Removals through Destroy wait for the end of a frame, hence the frame before the count.
		Engine.Frame(0);
		Assert.Equal(0, mask.childCount);
	}

	[Fact]
	public void FiveMasksHideTheSetsCreamAndBringTheTattoos()
	{
		// After the five masks, this set value leaves cream3 alone hidden.
		PlayerPrefs.SetInt("set", 2);
		var gp = Add<gp3>();
		var masks = new Component[] { Add<MaskNetBtn>(), Add<maskNextBtn2>(), Add<maskNextBtn3>(), Add<maskNextBtn4>(), Add<maskNextBtn5>() };
		Engine.Frame(0);
		// Four masks are touched first to show that mask_colors waits for the fifth.
		foreach (var m in masks.Skip(1))
			Touch(m, "tyr1");
		Frames(1);
		Assert.False(gp.mask_colors.activeSelf);
		Touch(masks[0], "tyr1");
		Frames(1);
		Assert.Equal(new[] { true, true, false, true }, new[] { gp.cream, gp.cream2, gp.cream3, gp.cream4 }.Select(g => g.activeSelf));
		Assert.False(gp.cream_Spunch.activeSelf);
		Assert.True(gp.mask_colors.activeSelf);
		Frames(3);
		Assert.False(gp.tatoo_Tools.activeSelf);
		Frames(1);
		Assert.True(gp.tatoo_Tools.activeSelf);
		var sound = Add<mask_sound>();
		sound.gameObject.SendMessage("OnTriggerEnter", new GameObject().AddComponent<BoxCollider>());
		Assert.True(Playing(sound));
	}

	[Fact]
	public void ATattooShowsOnT1AndOffersTheWayToGP4()
	{
		var gp = Add<gp3>();
		var tattoo = Add<Tatoo>();
		tattoo.t1.renderer.enabled = false;
		Engine.Frame(0);
		Down(tattoo);
		Assert.True(tattoo.t1.renderer.enabled);
		Assert.Same(tattoo.tatoo, SpriteOf(tattoo.t1));
		Assert.True(Playing(tattoo.t1));
		Assert.False(gp.NextBtn.activeSelf);
		// NextBtn shows on the frame after the press, not at once.
		Engine.Frame(0);
		Assert.True(gp.NextBtn.activeSelf);
		var home = Add<BakToHome>();
		Down(home);
		Assert.Same(home.ChangeTexture2, SpriteOf(home));
		Up(home);
		Assert.Same(home.ChangeTexture, SpriteOf(home));
		Engine.Frame(0);
		Assert.Equal("GP4", Level);
	}

	[Fact]
	public void DraggedPartsFollowThePointerAndSnapBackOnRelease()
	{
		var part = Add<dragParts>();
		// The animation runs first so the press can be seen to stop it.
		part.animation.Play();
		part.object2.transform.position = new Vector3(5, 5, 0);
		Down(part);
		Assert.False(part.animation.isPlaying);
		Assert.True(Playing(part));
		Input.mousePosition = new Vector3(7, 8, 0);
		Engine.Frame(0);
		Drag(part);
		// The pointer (7,8,0) must put the part at (7,8,2): x and y follow it, and z comes out as
		// 2.
		Assert.Equal(new Vector3(7, 8, 2), part.transform.position);
		Up(part);
		Assert.Equal(new Vector3(5, 5, 0), part.object1.transform.position);
	}
}
