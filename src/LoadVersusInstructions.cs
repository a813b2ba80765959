/*
 * Clicking this object's collider opens HowToPlayScreenVersus; no score is reset.
 */
using UnityEngine;

public class LoadVersusInstructions : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("HowToPlayScreenVersus");
	}
}
