/*
 * Clicking this object's collider loads the Snake scene and zeroes KeepingScoreSnake.Score.
 */
using UnityEngine;

public class LoadSnake : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Snake");
		KeepingScoreSnake.Score = 0;
	}
}
