/*
 * Clicking this object's collider loads the Vision scene and zeroes KeepingScoreVision.Score.
 */
using UnityEngine;

public class LoadVision : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Vision");
		KeepingScoreVision.Score = 0;
	}
}
