/*
 * Clicking this object's collider loads the Sequence scene and zeroes KeepingScoreSequence.Score.
 */
using UnityEngine;

public class LoadSequence : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Sequence");
		KeepingScoreSequence.Score = 0;
	}
}
