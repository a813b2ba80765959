/*
 * Every frame, pushes each Rigidbody within radius outward from this object, so the force keeps
 * acting while it exists.
 */
using UnityEngine;

public class ExplosiveForce : MonoBehaviour {

	public float radius = 5.0f;
	public float power = 10.0f;

	void Update()
	{
		Vector3 explosionPos = transform.position;
		  Collider[] colliders = Physics.OverlapSphere(explosionPos, radius);
		  foreach (Collider hit in colliders) 
		  {
				Rigidbody rb = hit.GetComponent<Rigidbody>();
				if (rb != null)
					rb.AddExplosionForce(power, explosionPos, radius, 3.0F);
			}
	}
}
