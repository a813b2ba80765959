/*
 * Clicking this object's collider loads "Windmill 3D" and zeroes KeepingScoreWindmill.Score.
 */
using UnityEngine;

public class LoadWindmill3D : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Windmill 3D");
		KeepingScoreWindmill.Score = 0;
	}
}
