using UnityEngine;

public class DestroyVirus : MonoBehaviour {
	
	void OnMouseDown () {

		// Destroy takes effect at frame end, so transform.position below is still valid.
		Destroy(gameObject);
		
		// spawn an explosion for effect
		SpecialEffectsHelperGreen.Instance.Explosion(transform.position);
	}

}
