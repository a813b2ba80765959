using UnityEngine;

public class LookAtEnemy : MonoBehaviour 
{
	public Transform target;

	void Update () 
	{
		// Searches for the Explosion tag every frame; while none exists, the facing stays.
		GameObject enemy = GameObject.FindWithTag("Explosion");
		if (enemy == null) return;
		target = enemy.transform;
		transform.LookAt (target);
	
	}
}
