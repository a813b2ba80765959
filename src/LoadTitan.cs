/*
 * Clicking this object's collider loads the Titan scene and zeroes KeepingScoreTitan.Score.
 */
using UnityEngine;

public class LoadTitan : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Titan");
		KeepingScoreTitan.Score = 0;
	}
}
