/*
 * Clicking this object's collider opens HowToPlayScreenReflex and zeroes KeepingScoreReflex.Score.
 */
using UnityEngine;

public class LoadReflexInstructions : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("HowToPlayScreenReflex");
		KeepingScoreReflex.Score = 0;
	}
}
