/*
 * Runs a pong match. Pressing A serves the first ball after one second. Each Ball calls Score when
 * it reaches a goal, and that adds the point and serves a new ball 1.25 seconds later. Once a
 * score reaches gamePoint, the match is marked over, and OnGUI then enables the game-over script
 * on gameOverObject.
 */
using UnityEngine;
using System.Collections;

public class GameLogic : MonoBehaviour {
	
	public GameObject ballObj; // ball prefab
	private Transform ballTransform; 
	
	public int gamePoint = 5; // first to # wins
	public float serveForce = 10; // force applied to ball on new set
	
	
	// private stuff
	private bool gameStarted;
	
	private string screenText = "";
	private int player1Score;
	private int player2Score;
	
	private GUISkin skin;
	
	
	public GameObject gameOverObject;
	public CameraShake camShake;
	
	private bool gameOver;
	
	
	public Transform GetBallTransform() 
	{
		return ballTransform;
	}
	
	
	
	public void ShakeCamera() 
	{
		if (camShake != null) 
		{
			camShake.Shake();
		}
	}
	
	
	void Awake() 
	{
		// This gives 100 physics steps per second.
		Time.fixedDeltaTime = 0.01f;
		
		// custom gravity for this scene
		Physics.gravity = new Vector3(0f, -9.5f, 0f); 
		
		// at least one point is needed to win
		gamePoint = Mathf.Max(gamePoint, 1);
		
		skin = Resources.Load("GUISkinPong") as GUISkin;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (!gameStarted) 
		{
			// press A
			if (CFInput.GetKeyDown(KeyCode.A)) 
			{
				// Set only once, so later presses of A do nothing. Every serve after the first
				// comes from Score.
				gameStarted = true;
				
				StartCoroutine(StartNewSet());
			}
		}	
		
	}
	
	
	/// <summary>
	/// Side 0 serves in a random direction. Side 1 serves toward +x and side 2 toward -x.
	/// </summary>
	private IEnumerator StartNewSet( int side = 0, float delay = 1)
	{
		yield return new WaitForSeconds(delay);
		
		NewSet(side);
	}
	
	public void NewSet(int side = 0) 
	{
		
		// spawn a new ball
		GameObject tBall = (GameObject)Instantiate(ballObj, Vector3.zero, Quaternion.identity);
		// Only the newest ball is kept here, since each serve replaces this reference.
		ballTransform = tBall.transform;
		
		Ball ballScript = tBall.GetComponent<Ball>();
		// The ball needs this reference before it reaches a goal, because its trigger handler
		// calls Score on it.
		ballScript.SetGameLogicInstance(this);
		
		// serve direction
		Vector3 initialVelocity = Vector3.zero;
		
		float serveDirectionX = 1;
		
		if (side == 0) 
		{
			serveDirectionX = Random.Range(-1f, 1f);
		}
		else if (side == 1) 
		{
			serveDirectionX = 1f;
		}
		else if (side == 2) 
		{
			serveDirectionX = -1f;
		}
		
		// With serveDirectionX = 1 and a skew of 0.5, the direction is (0.894, 0.447, 0).
		float ySkew = Mathf.Abs(serveDirectionX) * Random.Range(-0.05f, 0.5f);
		
		initialVelocity = new Vector3(serveDirectionX, ySkew, 0).normalized;
		
		Rigidbody ballRigidbody = tBall.GetComponent<Rigidbody>();
		
		// initial push of ball
		ballRigidbody.AddForce(initialVelocity * serveForce, ForceMode.VelocityChange);
		
		
	}
	
	/// <summary>
	/// Only sides 1 and 2 change a score. Any other value still serves a new ball unless the game
	/// is over.
	/// </summary>
	public void Score(int side) 
	{
		if (side == 1) 
		{
			++player1Score;
			
			if (player1Score >= gamePoint) 
			{
				GameOver(side);
				}
		}
		else if (side == 2) 
		{
			++player2Score;
			
			if (player2Score >= gamePoint) 
			{
				GameOver(side);
				
			}
			
		}
		
		if (!gameOver) 
		{
			StartCoroutine(ScoreTextRoutine(side));
			StartCoroutine(StartNewSet(side, 1.25f));
		}
		else 
		{
			GameOver(side);
		}
	}
	
	public void GameOver(int side) 
	{
		gameOver = true;
		
		
	}
	
	/// <summary>
	/// True only after A has been pressed and before either player reaches gamePoint.
	/// </summary>
	public bool IsGameOnGoing() 
	{
		if (gameStarted == false) 
		{
			return false;
		}
		
		if (gameOver == true) 
		{
			return false;
		}
		
		return true;
	}
	
	private IEnumerator ScoreTextRoutine(int side) 
	{
		yield return new WaitForSeconds(1);
		
		screenText = "";
	}
	
	void OnGUI()
	{
		
		GUIStyle labelCenterAlign = new GUIStyle("Label");
		labelCenterAlign.alignment = TextAnchor.MiddleCenter;
		labelCenterAlign.fontSize = 40;
		
		GUIStyle labelLeftAlign = new GUIStyle("Label");
		labelLeftAlign.alignment = TextAnchor.MiddleLeft;
		labelLeftAlign.fontSize = 40;
		labelLeftAlign.normal.textColor = Color.magenta;
		
		GUIStyle titleStyle = new GUIStyle("Label");
		titleStyle.alignment = TextAnchor.MiddleRight;
		titleStyle.fontSize = 30;
		
		
		// prompts and score on UI
		if (!gameStarted) 
		{
			GUI.skin = skin;
		}
		
		GUI.skin = skin;
		// Player 1's score appears near the right edge, and player 2's appears near the left in
		// magenta.
		GUI.Label( new Rect(Screen.width - 180,20,200,60), ""+player1Score);
		GUI.Label( new Rect(155,20,200,60), ""+player2Score, labelLeftAlign);
		
		GUI.Label( new Rect(Screen.width/2 - 120, Screen.height/2 - 80, 240, 150), screenText, labelCenterAlign);
		
		// enable the game over script
		if (gameOver) 
		{
			gameOverObject.GetComponent<GameOverScriptPaddle>().enabled = true;
		}
		
	}
}
