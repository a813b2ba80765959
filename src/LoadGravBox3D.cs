/*
 * Loads the GravBox3D scene when this object's collider is clicked.
 */
using UnityEngine;

public class LoadGravBox3D : MonoBehaviour {
	
	private void OnMouseDown() {
		Application.LoadLevel("GravBox3D");
	}
}
