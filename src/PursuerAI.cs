using UnityEngine;

/// <summary>
/// Moves toward its target each frame; FleeAI reads where it is through GetTransform.
/// </summary>
public class PursuerAI : MonoBehaviour {
	
	public Transform target;
	public float speed = 5.0f;
	
	public Transform GetTransform() {
		return transform;
	}
	
	void Update () {
		if (!target)
			return;
		transform.position = Vector3.MoveTowards(transform.position, target.position, speed * Time.deltaTime);
	}
}
