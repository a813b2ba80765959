using UnityEngine;
using Xunit;

// The engine stand-in is static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
	public MenuTests() { Engine.Reset(); }

	[Fact]
	public void LoadRushClickLoadsRushAndZeroesItsScore()
	{
		KeepingScoreRush.Score = 40;
		GameObject button = new GameObject("LoadRush");
		button.AddComponent<LoadRush>();
		Engine.Frame(0.02f);

		button.SendMessage("OnMouseDown");
		Engine.Frame(0.02f);

		Assert.Equal("Rush", Application.loadedLevelName);
		Assert.Equal(0, KeepingScoreRush.Score);
		Assert.False(button);
	}
}
