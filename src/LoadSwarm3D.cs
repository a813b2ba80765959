/*
 * Clicking this object's collider loads "Swarm 3D" and zeroes KeepingScoreSwarm.Score.
 */
using UnityEngine;

public class LoadSwarm3D : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Swarm 3D");
		KeepingScoreSwarm.Score = 0;
	}
}
