using UnityEngine;

/// <summary>
/// Enabling this component shakes its camera, and the shake dies away as in CameraShake.
/// </summary>
public class CameraShakeModes : MonoBehaviour {
	
	public float shakeMagnitude = 1.0f;
	private float shakeMag;
	private Vector3 fixedPos;
	
	void OnEnable () {
		fixedPos = transform.position;
		shakeMag = shakeMagnitude;
	}
	
	void Update () {
		float sx = Random.Range(-shakeMag, shakeMag);
		float sy = Random.Range(-shakeMag, shakeMag);
		
		transform.position = fixedPos + new Vector3(sx, sy, 0) * 0.5f;
		shakeMag *= (1.0f - Time.deltaTime*10f);
	}
}
