/*
 * Checks level flow through Program.Boot and Program.Command: the first level forwards to "menu",
 * escape goes from "game" back to "menu" and quits from "menu", and bad input is answered without
 * changing level.
 */
using UnityEngine;
using Xunit;

// The engine stand-in keeps its levels and objects in static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
	[Fact]
	public void FirstLevelForwardsToMenu ()
	{
		Program.Boot();
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void EscapeGoesBackFromGameAndQuitsElsewhere ()
	{
		Program.Boot();
		Program.Command("load game");
		Program.Command("wait 0.1");
		Assert.Equal("game", Application.loadedLevelName);
		Program.Command("esc");
		Assert.Equal("menu", Application.loadedLevelName);
		Program.Command("wait 0.1");
		Assert.False(Engine.hasQuit);
		Program.Command("esc");
		Assert.True(Engine.hasQuit);
	}

	[Fact]
	public void UnknownCommandsAndAbsentButtonsAreAnswered ()
	{
		Program.Boot();
		Assert.StartsWith("unknown command", Program.Command("jump"));
		// Drum1 is a known button name, but the menu has no such object, so Command returns before
		// running any frame.
		Assert.Equal("Drum1 is not in this level\n", Program.Command("Drum1"));
		Assert.Equal("menu", Application.loadedLevelName);
	}
}
