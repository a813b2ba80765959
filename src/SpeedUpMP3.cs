using UnityEngine;

public class SpeedUpMP3 : MonoBehaviour {
    public GameObject Player;

	// Use this for initialization
	void Start () {
		// The third slot drives PlayerScriptMultiplayer2, so both calls must use that component
		// type.
		Player = GameObject.Find ("Player3");
		Player.GetComponent<PlayerScriptMultiplayer2> ().speed = new Vector2 (3.05f, 3.05f);
		Player.GetComponent<TrailRenderer> ().enabled = true;
	}

	//revert player speed back to normal and turn off the trail effect
	void OnDestroy(){
		Player.GetComponent<PlayerScriptMultiplayer2> ().speed = new Vector2 (2.05f, 2.05f);
		Player.GetComponent<TrailRenderer> ().enabled = false;
	}
}
