/*
 * Clicking this object's collider loads "Swarm MP" and zeroes KeepingScoreSwarmmp.Score.
 */
using UnityEngine;

public class LoadSwarmMP : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Swarm MP");
		KeepingScoreSwarmmp.Score = 0;
	}
}
