using UnityEngine;

/// <summary>
/// Plays the red explosion sound; other scripts reach it through Instance. Needs an AudioSource here.
/// </summary>
public class SoundEffectsHelperShield : MonoBehaviour {
	
	public static SoundEffectsHelperShield Instance;
	public AudioClip redExplosionSound;
	
	void Awake(){
	Instance = this;
	}
	
	public void MakeRedExplosionSound(){
	audio.PlayOneShot(redExplosionSound);
	}

}
