/*
 * Clicking this object's collider opens HowToPlayScreenSequence and zeroes
 * KeepingScoreSequence.Score.
 */
using UnityEngine;

public class LoadSequenceInstructions : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("HowToPlayScreenSequence");
		KeepingScoreSequence.Score = 0;
	}
}
