/*
 * Clicking this object's collider loads the SphereLeaderboards scene; no score is reset.
 */
using UnityEngine;

public class LoadSphereLeaderboards : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("SphereLeaderboards");
	}
}
