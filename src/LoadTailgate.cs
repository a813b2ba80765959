/*
 * Clicking this object's collider loads the Tailgate scene and zeroes KeepingScoreTailgate.Score.
 */
using UnityEngine;

public class LoadTailgate : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Tailgate");
		KeepingScoreTailgate.Score = 0;
	}
}
