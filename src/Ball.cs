/*
 * Keeps a spawned ball's speed roughly between minSpeed and maxSpeed each frame and publishes its
 * direction in a static field. When the ball enters a goal trigger, it reports the scoring side to
 * the GameLogic it was given, then destroys itself.
 */
using UnityEngine;

    public class Ball : MonoBehaviour {
	
	// tweak for personal preference
	public float minSpeed = 5.0f;
	public float maxSpeed = 20.0f;
	
	
	private GameLogic gameLogicInstance;
	
	/// <summary>
	/// Shared by every Ball, so with several balls this holds the direction of whichever one
	/// updated last.
	/// </summary>
	public static Vector3 velocityDir;
	
	public static float GetBallDirectionX() 
	{
		return velocityDir.x;
	}
	
	public void SetGameLogicInstance(GameLogic inst)
	{
		gameLogicInstance = inst;
	}
	
	void Awake () 
	{
		
	}
	
	// Update is called once per frame
	void Update () {
		velocityDir = rigidbody.velocity.normalized;
		
		// Below minSpeed the speed grows 1% per frame. Above maxSpeed it shrinks by half of
		// deltaTime, so at 60 fps it is multiplied by about 0.992 each frame.
		if (rigidbody.velocity.magnitude < minSpeed) 
		{
			rigidbody.velocity *= 1.01f;
		}
		
		if (rigidbody.velocity.magnitude > maxSpeed) 
		{
			rigidbody.velocity *= (1.0f - Time.deltaTime * 0.5f);
		}
		
	}
	
	/// <summary>
	/// The ball is destroyed on entering any trigger, not only a goal.
	/// </summary>
	void OnTriggerEnter(Collider collider) 
	{
		if (collider.gameObject.tag == "GoalLeft") 
		{
			gameLogicInstance.Score(1);			
		}
		
		if (collider.gameObject.tag == "GoalRight") 
		{
			gameLogicInstance.Score(2);			
		}
		
		Destroy(gameObject);
	}
}
