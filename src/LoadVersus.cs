/*
 * Clicking this object's collider loads the Versus scene; no score is reset.
 */
using UnityEngine;

public class LoadVersus : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Versus");
	}
}
