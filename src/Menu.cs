/*
 * Clicking this object's collider loads the GameTypeScreen scene; no score is reset.
 */
using UnityEngine;

public class Menu : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("GameTypeScreen");
		}
}
