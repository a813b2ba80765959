/*
 * Clicking this object's collider loads "Towers 3D" and zeroes KeepingScoreTowers.Score.
 */
using UnityEngine;

public class LoadTowers3D : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Towers 3D");
		KeepingScoreTowers.Score = 0;
	}
}
