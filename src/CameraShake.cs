/*
 * Jitters the camera around its start position after Shake is called, with an offset that fades
 * each frame.
 */
using UnityEngine;

public class CameraShake : MonoBehaviour {
	
	public float shakeMagnitude = 1.0f;
	private float shakeMag;
	private Vector3 fixedPos;
	
	// Use this for initialization
	void Start () {
		fixedPos = transform.position;
	}
	
	public void Shake()
	{
		 shakeMag = shakeMagnitude;
	}
	
	// Update is called once per frame
	void Update () {
		float sx = Random.Range(-shakeMag, shakeMag);
		float sy = Random.Range(-shakeMag, shakeMag);
		
		transform.position = fixedPos + new Vector3(sx, sy, 0) * 0.5f;
		// At 50 fps the factor is 0.8, so the shake mostly dies out within a few tenths of a
		// second.
		shakeMag *= (1.0f - Time.deltaTime*10f);
	}
}
