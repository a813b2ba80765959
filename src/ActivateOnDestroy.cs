/*
 * On destruction, activates the assigned SelectObject in the scene.
 */
using UnityEngine;

public class ActivateOnDestroy : MonoBehaviour {

	public GameObject SelectObject;

	void Start () {

	}
	
	void OnDestroy () {
		SelectObject.SetActive(true);
	}
}
