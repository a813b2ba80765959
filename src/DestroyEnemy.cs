using UnityEngine;

public class DestroyEnemy : MonoBehaviour {
	/// <summary>
	/// Everything tagged "Explosion" is removed, including the object FleeAI finds as its pursuer.
	/// </summary>
	void OnDestroy () {
		// select all cubes to destroy
		GameObject[] cubes = GameObject.FindGameObjectsWithTag ("Explosion");

		// destroy each one
		foreach (GameObject c in cubes) {
			Destroy(c);
		}
	}
}
