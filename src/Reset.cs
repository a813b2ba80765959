/*
 * Clicking this object's collider loads the "Physics Box" scene; no score is reset.
 */
using UnityEngine;

public class Reset : MonoBehaviour {
	void OnMouseDown() {
		Application.LoadLevel("Physics Box");
		}
}
