/*
 * Clicking this object's collider loads the Rush scene and zeroes KeepingScoreRush.Score.
 */
using UnityEngine;

public class LoadRush : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Rush");
		KeepingScoreRush.Score = 0;
	}
}
