using UnityEngine;
using Xunit;

// The engine stand-in keeps its levels and objects in static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
	public MenuTests ()
	{
		Engine.levels["loader"] = () => new GameObject("loader").AddComponent<MenuLoader>();
		Engine.levels["menu"] = () => new GameObject("menu").AddComponent<sysmenu>();
		Engine.levels["game"] = () => new GameObject("game").AddComponent<sysmenu>();
	}

	[Fact]
	public void FirstLevelForwardsToMenu ()
	{
		Engine.Boot("loader");
		Engine.Frame();
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void EscapeGoesBackFromGameAndQuitsElsewhere ()
	{
		Engine.Boot("game");
		Engine.Frame();
		Assert.Equal("game", Application.loadedLevelName);
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.Equal("menu", Application.loadedLevelName);
		Assert.False(Engine.hasQuit);
		Engine.Frame();
		Assert.False(Engine.hasQuit);
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.True(Engine.hasQuit);
	}
}
