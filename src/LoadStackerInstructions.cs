/*
 * Clicking this object's collider opens HowToPlayScreenStacker and zeroes
 * KeepingScoreStacker.Score.
 */
using UnityEngine;

public class LoadStackerInstructions : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("HowToPlayScreenStacker");
		KeepingScoreStacker.Score = 0;
	}
}
