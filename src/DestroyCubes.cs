/*
 * Destroys a colliding object named "Player" and spawns a green explosion at this object's
 * position.
 */
using UnityEngine;

public class DestroyCubes : MonoBehaviour {
	
	void OnCollisionEnter (Collision col) {
		if (col.gameObject.name == "Player") {
			Destroy(col.gameObject);
			
			// spawn an explosion for effect
			SpecialEffectsHelperGreen.Instance.Explosion(transform.position);
		}
	}

}
