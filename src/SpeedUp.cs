/*
 * While this object exists, the Player-tagged object moves at speed 3.05 with its trail shown.
 * Destruction sets 2.05 and hides the trail.
 */
using UnityEngine;

public class SpeedUp : MonoBehaviour 
{
	public GameObject Player;

	void Start () 
	{
		Player = GameObject.FindWithTag ("Player");
		Player.GetComponent<PlayerScript>().speed = new Vector2 (3.05f, 3.05f);
		Player.GetComponent<TrailRenderer> ().enabled = true;

	}
	
	void OnDestroy()
	{
		// This is a fixed default, not a saved value, so it also overrides an active slowdown's
		// speed.
		Player.GetComponent<PlayerScript>().speed = new Vector2 (2.05f, 2.05f);
		Player.GetComponent<TrailRenderer> ().enabled = false;

	}
	
}
