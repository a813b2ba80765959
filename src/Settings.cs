/*
 * Clicking this object's collider loads the Settings scene; no score is reset.
 */
using UnityEngine;

public class Settings : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Settings");
		}
}
