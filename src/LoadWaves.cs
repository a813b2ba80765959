/*
 * Clicking this object's collider loads the Waves scene and zeroes KeepingScoreWaves.Score.
 */
using UnityEngine;

public class LoadWaves : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Waves");
		KeepingScoreWaves.Score = 0;
	}
}
