/*
 * Clicking this object's collider loads the "Versus 3" scene; no score is reset.
 */
using UnityEngine;

public class LoadVersus3 : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Versus 3");
	}
}
