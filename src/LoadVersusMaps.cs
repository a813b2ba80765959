/*
 * Clicking this object's collider loads the VersusMaps scene; no score is reset.
 */
using UnityEngine;

public class LoadVersusMaps : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("VersusMaps");
	}
}
