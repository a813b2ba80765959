/*
 * Clicking this object's collider loads the Swarm scene and zeroes KeepingScoreSwarm.Score.
 */
using UnityEngine;

public class LoadSwarm : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Swarm");
		KeepingScoreSwarm.Score = 0;
	}
}
