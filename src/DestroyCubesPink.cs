/*
 * Destroys a colliding object named "PlayerPink" and spawns a pink explosion at this object's
 * position.
 */
using UnityEngine;

public class DestroyCubesPink : MonoBehaviour {
	
	void OnCollisionEnter (Collision col) {
		if (col.gameObject.name == "PlayerPink") {
			Destroy(col.gameObject);
			
			// spawn an explosion for effect
			SpecialEffectsHelperPink.Instance.Explosion(transform.position);
		}
	}

}
