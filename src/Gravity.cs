using UnityEngine;

/// <summary>
/// Attractor: pulls every rigidbody within range toward itself with strength / distance^exponent,
/// or pushes it away when reverseForce is set.
/// </summary>
public class Gravity : MonoBehaviour {
	
	public bool reverseForce;
	public float strength = 100f;
	public float strengthExponent = 1f;
	public float range = 20f;
	
	void FixedUpdate () {
		foreach (Collider hit in Physics.OverlapSphere(transform.position, range)) {
			Rigidbody rb = hit.GetComponent<Rigidbody>();
			Vector3 toCentre = transform.position - hit.transform.position;
			float distance = toCentre.magnitude;
			if (rb == null || distance == 0)
				continue;
			Vector3 force = toCentre.normalized * strength / Mathf.Pow(distance, strengthExponent);
			rb.AddForce(reverseForce ? -force : force);
		}
	}
}
