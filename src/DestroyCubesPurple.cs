/*
 * Destroys a colliding object named "PlayerPurple" and spawns a purple explosion at this object's
 * position.
 */
using UnityEngine;

public class DestroyCubesPurple : MonoBehaviour {
	
	void OnCollisionEnter (Collision col) {
		if (col.gameObject.name == "PlayerPurple") {
			Destroy(col.gameObject);
			
			// spawn an explosion for effect
			SpecialEffectsHelperPurple.Instance.Explosion(transform.position);
		}
	}

}
