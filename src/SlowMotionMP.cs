/*
 * While this object exists, the Player2 object's speed is 4 and time scale and Scripts audio pitch
 * are halved. Destruction restores fixed 2.05, 1 and 1.
 */
using UnityEngine;

public class SlowMotionMP : MonoBehaviour 
{
	public GameObject Player;
	public GameObject Audio;
	
	void Start () 
	{
		Player = GameObject.Find("Player2");
		Player.GetComponent<PlayerScriptMultiplayer>().speed = new Vector2 (4, 4);
		Audio = GameObject.Find("Scripts");
		Time.timeScale = 0.5f;
		Audio.GetComponent<AudioSource>().pitch = 0.5f;
	
	}
	
	void OnDestroy()
	{
		// These are fixed defaults, not saved values, so destroying one of two overlapping
		// slowdowns ends both.
		Player.GetComponent<PlayerScriptMultiplayer>().speed = new Vector2 (2.05f, 2.05f);
		Time.timeScale = 1;
		Audio.GetComponent<AudioSource>().pitch = 1f;
	
	}
	

}
