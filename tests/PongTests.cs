/*
 * Plays whole Pong matches through PongScene, then checks the game-over UI, the final line, the
 * drawn winning score, and that a game point of 0 is raised to 1.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PongTests
{
	public PongTests() { Engine.Reset(); }

	[Fact]
	public void MatchToTwoEndsWithGameOverUiAndWinnerAtTwo()
	{
		PongScene scene = PongScene.Build(2);
		List<string> lines = new List<string>();

		scene.Play(lines.Add);

		Assert.True(scene.GameOverUI.activeSelf);
		Assert.Equal("Game over: the game-over UI shows", lines.Last());
		Assert.Contains("2", Engine.Drawn.Take(2));
		// The last line is the game-over message, so a match to two is expected to take two or
		// three scoring lines.
		Assert.InRange(lines.Count - 1, 2, 3);
	}

	[Fact]
	public void GamePointOfZeroPlaysToOnePoint()
	{
		PongScene scene = PongScene.Build(0);
		List<string> lines = new List<string>();

		scene.Play(lines.Add);

		Assert.Equal(1, scene.Logic.gamePoint);
		Assert.Equal(2, lines.Count);
		Assert.True(scene.GameOverUI.activeSelf);
	}
}
