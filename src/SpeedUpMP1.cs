using UnityEngine;

public class SpeedUpMP1 : MonoBehaviour {
    
    public GameObject Player;


	// Use this for initialization
	void Start () {
		// Finds the second slot by object name; Start throws if no object named Player2 exists.
		Player = GameObject.Find ("Player2");
		Player.GetComponent<PlayerScriptMultiplayer> ().speed = new Vector2 (3.05f, 3.05f);
		Player.GetComponent<TrailRenderer> ().enabled = true;
	}

	//revert player speed back to normal and turn off the trail effect
	void OnDestroy(){
		// Reset is a fixed 2.05, not the speed before the boost, so boosts never stack.
		Player.GetComponent<PlayerScriptMultiplayer> ().speed = new Vector2 (2.05f, 2.05f);
		Player.GetComponent<TrailRenderer> ().enabled = false;
	}
}
