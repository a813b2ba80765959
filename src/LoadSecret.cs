/*
 * Clicking this object's collider loads the Secret scene; no score is reset.
 */
using UnityEngine;

public class LoadSecret : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Secret");
	}
}
