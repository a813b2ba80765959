/*
 * Clicking this object's collider loads the Squares scene and zeroes KeepingScoreSquares.Score.
 */
using UnityEngine;

public class LoadSquares : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Squares");
		KeepingScoreSquares.Score = 0;
	}
}
