/*
 * Clicking this object's collider opens HowToPlayScreenVision and zeroes KeepingScoreVision.Score.
 */
using UnityEngine;

public class LoadVisionInstructions : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("HowToPlayScreenVision");
		KeepingScoreVision.Score = 0;
	}
}
