using UnityEngine;

public class DestroySafecube : MonoBehaviour {
	/// <summary>
	/// Destroying this removes every current "Safecube", so later blue-cube hits score nothing.
	/// </summary>
	void OnDestroy () {
		// select all cubes to destroy
		GameObject[] cubes = GameObject.FindGameObjectsWithTag ("Safecube");

		// destroy each one
		foreach (GameObject c in cubes) {
			Destroy(c);
		}
	}
}
