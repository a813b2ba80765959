/*
 * While this object exists, the Player's speed is 4 and time scale and Scripts audio pitch are
 * halved. Destruction sets fixed values 2.05, 1 and 1 back.
 */
using UnityEngine;

public class SlowMotion : MonoBehaviour 
{
	public GameObject Player;
	public GameObject Audio;
	
	void Start () 
	{
		Player = GameObject.Find("Player");
		Player.GetComponent<PlayerScript>().speed = new Vector2 (4, 4);
		Audio = GameObject.Find("Scripts");
		Time.timeScale = 0.5f;
		Audio.GetComponent<AudioSource>().pitch = 0.5f;
	
	}
	
	void OnDestroy()
	{
		// These are fixed defaults, not saved values, so any other speed change still active is
		// overwritten here.
		Player.GetComponent<PlayerScript>().speed = new Vector2 (2.05f, 2.05f);
		Time.timeScale = 1;
		Audio.GetComponent<AudioSource>().pitch = 1f;
	
	}
	

}
