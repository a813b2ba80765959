/*
 * Clicking this object's collider loads the Trail scene and zeroes KeepingScoreTrail.Score.
 */
using UnityEngine;

public class LoadTrail : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Trail");
		KeepingScoreTrail.Score = 0;
	}
}
