/*
 * While this object exists, the Player's moveSpeed is 3 and time scale and Scripts audio pitch are
 * halved. Destruction restores fixed 1.6, 1 and 1.
 */
using UnityEngine;

public class SlowMotionSphere : MonoBehaviour 
{
	public GameObject Player;
	public GameObject Audio;
	
	void Start () 
	{
		Player = GameObject.Find("Player");
		Player.GetComponent<PlayerController>().moveSpeed = 3f;
		Audio = GameObject.Find("Scripts");
		Time.timeScale = 0.5f;
		Audio.GetComponent<AudioSource>().pitch = 0.5f;
	
	}
	
	void OnDestroy()
	{
		// This is a fixed default, not the earlier value, so an active speed-up is also cancelled.
		Player.GetComponent<PlayerController>().moveSpeed = 1.6f;
		Time.timeScale = 1;
		Audio.GetComponent<AudioSource>().pitch = 1f;
	
	}
	

}
