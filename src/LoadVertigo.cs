/*
 * Clicking this object's collider loads "Vertigo 3D" and zeroes KeepingScoreVertigo.Score.
 */
using UnityEngine;

public class LoadVertigo : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Vertigo 3D");
		KeepingScoreVertigo.Score = 0;
	}
}
