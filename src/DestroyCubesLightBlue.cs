/*
 * Destroys a colliding object named "PlayerLightBlue" and spawns a light-blue explosion at this
 * object's position.
 */
using UnityEngine;

public class DestroyCubesLightBlue : MonoBehaviour {
	
	void OnCollisionEnter (Collision col) {
		if (col.gameObject.name == "PlayerLightBlue") {
			Destroy(col.gameObject);
			
			// spawn an explosion for effect
			SpecialEffectsHelperLightBlue.Instance.Explosion(transform.position);
		}
	}

}
