/*
 * Loads the GravBox2D scene when this object's collider is clicked.
 */
using UnityEngine;

public class LoadGravBox2D : MonoBehaviour {
	
	private void OnMouseDown() {
		Application.LoadLevel("GravBox2D");
	}
}
