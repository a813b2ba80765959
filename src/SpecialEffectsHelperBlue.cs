using UnityEngine;

/// <summary>
/// Spawns this colour's explosion effect; other scripts reach it through Instance.
/// </summary>
public class SpecialEffectsHelperBlue : MonoBehaviour {
	
	public static SpecialEffectsHelperBlue Instance;
	public GameObject explosionEffect;
	
	void Awake(){
	Instance = this;
	}
	
	// The effect is removed again once it has played.
	public void Explosion(Vector3 position){
	GameObject effect = Instantiate(explosionEffect, position, Quaternion.identity) as GameObject;
	Destroy(effect, 2f);
	}

}
