using UnityEngine;

public class DestroyRespawn2 : MonoBehaviour {
	/// <summary>
	/// Only objects tagged "Respawn2" at that moment are destroyed; ones spawned later remain.
	/// </summary>
	void OnDestroy () {
		// select all cubes to destroy
		GameObject[] cubes = GameObject.FindGameObjectsWithTag ("Respawn2");

		// destroy each one
		foreach (GameObject c in cubes) {
			Destroy(c);
		}
	}
}
