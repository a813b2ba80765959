/*
 * Clicking this object's collider loads the "Versus 1" scene; no score is reset.
 */
using UnityEngine;

public class LoadVersus1 : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Versus 1");
	}
}
