/*
 * While this object exists, the Player-tagged object's moveSpeed is 2.2 with its trail shown.
 * Destruction sets 1.6 and hides the trail.
 */
using UnityEngine;

public class SpeedUpSphere : MonoBehaviour 
{
	public GameObject Player;
	
	void Start () 
	{
		Player = GameObject.FindWithTag ("Player");
		Player.GetComponent<PlayerController>().moveSpeed = 2.2f;
		Player.GetComponent<TrailRenderer> ().enabled = true;
	
	}
	
	void OnDestroy()
	{
		// This is a fixed default, not a saved value, so it also overrides an active slowdown's
		// speed.
		Player.GetComponent<PlayerController>().moveSpeed = 1.6f;
		Player.GetComponent<TrailRenderer> ().enabled = false;
	
	}
	

}
