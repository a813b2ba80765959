/*
 * While this component exists, the object tagged Player moves at speed (3.05, 3.05) with its trail
 * shown.
 */
using UnityEngine;

public class SpeedUpMP : MonoBehaviour {
    public GameObject Player;

	void Start(){
		Player = GameObject.FindWithTag ("Player");
		Player.GetComponent<PlayerScriptMultiplayer> ().speed = new Vector2 (3.05f, 3.05f);
		Player.GetComponent<TrailRenderer> ().enabled = true;
	}

	/// <summary>
	/// Relies on the Player found in Start, so the boost ends when this component is destroyed.
	/// </summary>
	void OnDestroy(){
		Player.GetComponent<PlayerScriptMultiplayer> ().speed = new Vector2 (2.05f, 2.05f);
		Player.GetComponent<TrailRenderer> ().enabled = false;
	}
}
