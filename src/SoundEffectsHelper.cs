using UnityEngine;

/// <summary>
/// Plays the explosion sound; other scripts reach it through Instance. Needs an AudioSource here.
/// </summary>
public class SoundEffectsHelper : MonoBehaviour {
	
	public static SoundEffectsHelper Instance;
	public AudioClip explosionSound;
	
	void Awake(){
	Instance = this;
	}
	
	public void MakeExplosionSound(){
	audio.PlayOneShot(explosionSound);
	}

}
