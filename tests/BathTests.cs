/*
 * Checks the bath steps frame by frame: a saved mat choice picks the start sprite, and the gel
 * tool and the arrow reveal the next objects after set frame counts. It also checks that the GP3
 * buttons load that level at the end of a frame, one of them keeping an object across the load.
 */
using UnityEngine;
using Xunit;

public class BathTests : Scene
{
	[Fact]
	public void BathStepsFollowTheGelToolAndTheArrow()
	{
		// The mat choice is read at Start, so it must be stored before the first frame; 3 selects
		// Mat3.
		PlayerPrefs.SetInt("mat", 3);
		var gp = Add<gp2>();
		var tool = Add<getTool>();
		tool.gelAnimationTool = gp.gelAnimationTool;
		var arrowButton = Add<arrow>();
		arrowButton.WaterBubles = gp.WaterBubles;
		Engine.Frame(0);
		Assert.DoesNotContain(Fields(gp), g => g.activeSelf);
		Assert.True(Playing(gp));
		Assert.Same(gp.Mat3, SpriteOf(gp));
		Frames(5);
		Assert.True(gp.gel.activeSelf);
		Click(tool);
		Assert.True(Playing(tool));
		Assert.True(gp.gelAnimationTool.activeSelf);
		Assert.False(tool.showerGel.activeSelf);
		Frames(1);
		Assert.False(gp.shampoo.activeSelf);
		Frames(1);
		Assert.True(gp.shampoo.activeSelf);
		Frames(2);
		Assert.False(gp.arrowButn.activeSelf);
		Frames(1);
		Assert.True(gp.arrowButn.activeSelf);
		Assert.False(gp.gelAnimationTool.activeSelf);
		Up(arrowButton);
		Assert.True(gp.WaterBubles.activeSelf);
		Engine.Frame(0);
		Assert.False(gp.arrowButn.activeSelf);
		Assert.True(gp.NextBtn.activeSelf);
		var gel = Add<gel_ani_sound>();
		var water = Add<water_Ani_Sound>();
		Engine.Frame(0);
		Assert.True(Playing(gel) && Playing(water));
	}

	[Fact]
	public void GP3ButtonsLoadItKeepingTheHeldObject()
	{
		var go = Add<goToGp3>();
		Down(go);
		Assert.Same(go.ChangeTexture2, SpriteOf(go));
		Assert.True(Playing(go));
		Up(go);
		Assert.Same(go.ChangeTexture, SpriteOf(go));
		Engine.Frame(0);
		Assert.Equal("GP3", Level);
		// Reset drops every object, kept ones too, and clears the level name, so the second button
		// starts from a bare scene.
		Engine.Reset();
		var keep = Add<NewBehaviourScript>("old");
		Down(keep);
		Engine.Frame(0);
		Assert.Equal("GP3", Level);
		Assert.Same(keep.f, GameObject.Find("f"));
		// Loading a level removes each object not marked to be kept, so the object named old is
		// gone.
		Assert.Null(GameObject.Find("old"));
	}
}
