/*
 * Drives the pad's buttons only through Program's text commands and reads back each button's
 * AudioSource, UISprite and UIButton. Engine state is static, so the constructor's Boot and "load
 * game" start every test from a fresh pad. Command runs a frame after LoadLevel, so the pending
 * load has been carried out and the buttons exist once it returns.
 */
using UnityEngine;
using Xunit;

public class ButtonTests
{
	public ButtonTests ()
	{
		Program.Boot();
		Program.Command("load game");
	}

	static void AssertButton (string name, bool playing, string picture)
	{
		GameObject button = GameObject.Find(name);
		Assert.Equal(playing, button.GetComponent<AudioSource>().isPlaying);
		Assert.Equal(picture, button.GetComponent<UISprite>().spriteName);
		Assert.Equal(picture, button.GetComponent<UIButton>().normalSprite);
	}

	[Theory]
	[InlineData("Drum", 3, "button_1", "button_1(2)")]
	[InlineData("Rhythm", 6, "button_2", "button_2(2)")]
	[InlineData("Leads", 6, "button_3", "button_3(3)")]
	public void LoopButtonsToggleSoundAndPicture (string family, int count, string idle, string lit)
	{
		for(int i = 1; i <= count; i++){
			Program.Command(family + i);
			AssertButton(family + i, true, lit);
			Program.Command(family + i);
			AssertButton(family + i, false, idle);
		}
	}

	[Fact]
	public void EffectButtonsStayLitUntilTheirClipEnds ()
	{
		Program.Command("Drum1");
		foreach(string name in new string[] { "FX1", "FX2", "FX3" }){
			Program.Command(name);
			AssertButton(name, true, "button_4(2)");
			Program.Command("wait 1");
			// A second press restarts the 1.5 second clip, so it still plays a second later.
			Program.Command(name);
			Program.Command("wait 1");
			AssertButton(name, true, "button_4(2)");
			// With 50 frames per second, each "wait 1" is 50 frames: after the second press, 50/50
			// = 1 < 1.5 still plays, and 100/50 = 2 ≥ 1.5 is silent.
			Program.Command("wait 1");
			AssertButton(name, false, "button_4");
		}
		AssertButton("Drum1", true, "button_1(2)");
	}
}
