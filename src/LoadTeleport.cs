/*
 * Clicking this object's collider loads the Teleport scene and zeroes KeepingScoreTeleport.Score.
 */
using UnityEngine;

public class LoadTeleport : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Teleport");
		KeepingScoreTeleport.Score = 0;
	}
}
