/*
 * Destroys a colliding object named "PlayerRainbow" and spawns a rainbow explosion at this
 * object's position.
 */
using UnityEngine;

public class DestroyCubesRainbow : MonoBehaviour {
	
	void OnCollisionEnter (Collision col) {
		if (col.gameObject.name == "PlayerRainbow") {
			Destroy(col.gameObject);
			
			// spawn an explosion for effect
			SpecialEffectsHelperRainbow.Instance.Explosion(transform.position);
		}
	}

}
