/*
 * Clicking this object's collider loads "Rings Prompt" and zeroes KeepingScoreRings.Score.
 */
using UnityEngine;

public class LoadRingsPrompt : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Rings Prompt");
		KeepingScoreRings.Score = 0;
	}
}
