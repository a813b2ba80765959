/*
 * Clicking this object's collider loads the Rings scene and zeroes KeepingScoreRings.Score.
 */
using UnityEngine;

public class LoadRings : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Rings");
		KeepingScoreRings.Score = 0;
	}
}
