/*
 * Clicking this object's collider loads the Sphere scene and zeroes KeepingScoreSphere.Score.
 */
using UnityEngine;

public class LoadSphere : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Sphere");
		KeepingScoreSphere.Score = 0;
	}
}
