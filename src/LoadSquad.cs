/*
 * Clicking this object's collider loads the Squad scene and zeroes KeepingScoreSquad.Score.
 */
using UnityEngine;

public class LoadSquad : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Squad");
		KeepingScoreSquad.Score = 0;
	}
}
