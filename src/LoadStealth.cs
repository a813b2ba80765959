/*
 * Clicking this object's collider loads the Stealth scene and zeroes KeepingScoreStealth.Score.
 */
using UnityEngine;

public class LoadStealth : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Stealth");
		KeepingScoreStealth.Score = 0;
	}
}
