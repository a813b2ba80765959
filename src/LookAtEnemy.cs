using UnityEngine;

public class LookAtEnemy : MonoBehaviour 
{
	public Transform target;

	void Update () 
	{
		// Searches for the Explosion tag every frame; if none exists, the transform access throws.
		target = GameObject.FindWithTag("Explosion").transform;
		transform.LookAt (target);
	
	}
}
