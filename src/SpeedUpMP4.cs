using UnityEngine;

public class SpeedUpMP4 : MonoBehaviour
{
    public GameObject Player;


	// Use this for initialization
	void Start ()
    {
		// The fourth slot uses PlayerScriptMultiplayer1; the Start and OnDestroy types must match.
		Player = GameObject.Find ("Player4");
		Player.GetComponent<PlayerScriptMultiplayer1> ().speed = new Vector2 (3.05f, 3.05f);
		Player.GetComponent<TrailRenderer> ().enabled = true;
	}

	//revert player speed back to normal and turn off the trail effect
	void OnDestroy()
    {
		Player.GetComponent<PlayerScriptMultiplayer1> ().speed = new Vector2 (2.05f, 2.05f);
		Player.GetComponent<TrailRenderer> ().enabled = false;
	}
}
