/*
 * Clicking this object's collider loads the "Versus 2" scene; no score is reset.
 */
using UnityEngine;

public class LoadVersus2 : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Versus 2");
	}
}
