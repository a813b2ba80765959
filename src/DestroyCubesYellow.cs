/*
 * Destroys a colliding object named "PlayerYellow" and spawns a yellow explosion at this object's
 * position.
 */
using UnityEngine;

public class DestroyCubesYellow : MonoBehaviour {
	
	void OnCollisionEnter (Collision col) {
		if (col.gameObject.name == "PlayerYellow") {
			Destroy(col.gameObject);
			
			// spawn an explosion for effect
			SpecialEffectsHelperYellow.Instance.Explosion(transform.position);
		}
	}

}
