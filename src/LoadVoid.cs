/*
 * Clicking this object's collider loads the Void scene and zeroes KeepingScoreVoid.Score.
 */
using UnityEngine;

public class LoadVoid : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Void");
		KeepingScoreVoid.Score = 0;
	}
}
