/*
 * When this object is clicked, hides the countdown prompt and activates the player, control,
 * spawn, scoring and script objects.
 */
using UnityEngine;

public class ActivateCountdown : MonoBehaviour {

	public GameObject Player;
	public GameObject CountdownPrompt;
	public GameObject ControlSystem;
	public GameObject SpawnSystem;
	public GameObject ScoreKeeper;
	public GameObject Scripts;
	
	
	void OnMouseDown () {
	
        Player.SetActive(true);
		CountdownPrompt.SetActive(false);
		ControlSystem.SetActive(true);
		SpawnSystem.SetActive(true);
	    ScoreKeeper.SetActive(true);
	    Scripts.SetActive(true);
	}
}
