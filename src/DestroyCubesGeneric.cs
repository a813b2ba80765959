/*
 * 2D version: destroys a colliding object named "Player" and spawns a green explosion at this
 * object's position.
 */
using UnityEngine;

public class DestroyCubesGeneric : MonoBehaviour {
	
	void OnCollisionEnter2D (Collision2D col) {
		if (col.gameObject.name == "Player") {
			Destroy(col.gameObject);
			
			// spawn an explosion for effect
			SpecialEffectsHelperGreen.Instance.Explosion(transform.position);
		}
	}

}
