using System;
using UnityEngine;

/// <summary>
/// The host's part for the Pong scene, which Unity would load from the scene file: the objects in
/// code, frames, the A key, and, in physics' place, each served ball sent into the goal it heads for.
/// </summary>
public class PongScene
{
	public GameLogic Logic;
	public GameObject GameOverUI;

	/// <summary>Builds the scene: GameLogic with its ball prefab, two goals, camera and game-over object.</summary>
	public static PongScene Build(int gamePoint)
	{
		GameObject ball = new GameObject("Ball");
		ball.tag = "Ball";
		ball.AddComponent<Ball>();
		ball.AddComponent<Rigidbody>();
		ball.AddComponent<BoxCollider>();
		ball.SetActive(false);

		foreach (string side in new[] { "GoalLeft", "GoalRight" })
		{
			GameObject goal = new GameObject(side);
			goal.tag = side;
			goal.AddComponent<BoxCollider>();
			goal.AddComponent<GoalScorePong>().Horn = new AudioClip { name = "Horn" };
			goal.AddComponent<AudioSource>();
		}

		CameraShake shake = new GameObject("Main Camera").AddComponent<CameraShake>();

		PongScene scene = new PongScene();
		scene.GameOverUI = new GameObject("GameOverUI");
		scene.GameOverUI.SetActive(false);
		GameObject gameOver = new GameObject("GameOver");
		GameOverScriptPaddle paddle = gameOver.AddComponent<GameOverScriptPaddle>();
		paddle.GameOverUI = scene.GameOverUI;
		paddle.enabled = false;

		scene.Logic = new GameObject("GameLogic").AddComponent<GameLogic>();
		scene.Logic.ballObj = ball;
		scene.Logic.gamePoint = gamePoint;
		scene.Logic.camShake = shake;
		scene.Logic.gameOverObject = gameOver;
		return scene;
	}

	/// <summary>Presses A and plays until the game-over UI shows, printing the score labels after each point.</summary>
	public void Play(Action<string> print)
	{
		Engine.Press(KeyCode.A);
		Engine.Frame(0.1f);
		Engine.Release(KeyCode.A);
		Transform seen = null;
		for (int frame = 0; frame < 10000 && !GameOverUI.activeSelf; frame++)
		{
			Engine.Frame(0.1f);
			Transform ball = Logic.GetBallTransform();
			// The ball's Update has run once it was seen a frame earlier, so its direction is known.
			if (ball && ball == seen)
			{
				GameObject goal = GameObject.FindWithTag(Ball.GetBallDirectionX() < 0 ? "GoalLeft" : "GoalRight");
				goal.SendMessage("OnTriggerEnter", ball.GetComponent<Collider>());
				ball.SendMessage("OnTriggerEnter", goal.GetComponent<Collider>());
				Engine.Frame(0.02f);
				print("Player 2 (left): " + Engine.Drawn[1] + "   Player 1 (right): " + Engine.Drawn[0]);
			}
			seen = ball;
		}
		if (GameOverUI.activeSelf) print("Game over: the game-over UI shows");
	}
}
