/*
 * Destroys a colliding object named "PlayerGrey" and spawns a grey explosion at this object's
 * position.
 */
using UnityEngine;

public class DestroyCubesGrey : MonoBehaviour {
	
	void OnCollisionEnter (Collision col) {
		if (col.gameObject.name == "PlayerGrey") {
			Destroy(col.gameObject);
			
			// spawn an explosion for effect
			SpecialEffectsHelperGrey.Instance.Explosion(transform.position);
		}
	}

}
