/*
 * Destroys a colliding object named "PlayerWhite" and spawns a white explosion at this object's
 * position.
 */
using UnityEngine;

public class DestroyCubesWhite : MonoBehaviour {
	
	void OnCollisionEnter (Collision col) {
		if (col.gameObject.name == "PlayerWhite") {
			Destroy(col.gameObject);
			
			// spawn an explosion for effect
			SpecialEffectsHelperWhite.Instance.Explosion(transform.position);
		}
	}

}
