using UnityEngine;

/// <summary>
/// Keeps the camera distance units from the target, along the camera's view direction.
/// </summary>
public class MouseOrbitPlanetarium : MonoBehaviour {
	
	public Transform target;
	public float distance = 7.0f;
	
	void LateUpdate () {
		if (!target)
			return;
		transform.position = target.position - transform.rotation * Vector3.forward * distance;
	}
}
