using UnityEngine;

public class DestroyRespawn3 : MonoBehaviour {
	/// <summary>
	/// Clears every object then tagged "Respawn3" when this object is destroyed.
	/// </summary>
	void OnDestroy () {
		// select all cubes to destroy
		GameObject[] cubes = GameObject.FindGameObjectsWithTag ("Respawn3");

		// destroy each one
		foreach (GameObject c in cubes) {
			Destroy(c);
		}
	}
}
