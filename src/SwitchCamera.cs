/*
 * Each frame, turns this object to look at the midpoint between Capsule1 and Capsule2.
 */
using UnityEngine;

public class SwitchCamera : MonoBehaviour {
	
	public Transform Capsule1;
	public Transform Capsule2;
	public Vector3 center;
	
	
	void Update () {
    	center = (Capsule2.position - Capsule1.position)/2 + Capsule1.position;
		transform.LookAt(center);
	}
}
