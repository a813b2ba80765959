/*
 * Clicking this object's collider loads the Windmill scene and zeroes KeepingScoreWindmill.Score.
 */
using UnityEngine;

public class LoadWindmill : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Windmill");
		KeepingScoreWindmill.Score = 0;
	}
}
