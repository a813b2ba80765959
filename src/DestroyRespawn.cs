using UnityEngine;

public class DestroyRespawn : MonoBehaviour {
	/// <summary>
	/// Destroying this object also destroys every object tagged "Respawn" that exists at that
	/// moment.
	/// </summary>
	void OnDestroy () {
		// select all cubes to destroy
		GameObject[] cubes = GameObject.FindGameObjectsWithTag ("Respawn");

		// destroy each one
		foreach (GameObject c in cubes) {
			Destroy(c);
		}
	}
}
