/*
 * On destruction, turns on the assigned Trigger object's BoxCollider.
 */
using UnityEngine;

public class ActivateCubeTrigger : MonoBehaviour {
	public GameObject Trigger;
	
	void Start () {

	}
	
	void OnDestroy () {
		Trigger.GetComponent<BoxCollider>().enabled = true;
	}
}
