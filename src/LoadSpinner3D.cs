/*
 * Clicking this object's collider loads "Spinner 3D" and zeroes KeepingScoreSpinner.Score.
 */
using UnityEngine;

public class LoadSpinner3D : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Spinner 3D");
		KeepingScoreSpinner.Score = 0;
	}
}
