/*
 * Clicking this object's collider loads the Stacker scene and zeroes KeepingScoreStacker.Score.
 */
using UnityEngine;

public class LoadStacker : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Stacker");
		KeepingScoreStacker.Score = 0;
	}
}
