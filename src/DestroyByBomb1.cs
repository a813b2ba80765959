/*
 * When a collider tagged Bomb enters this trigger, this object spawns a blue explosion, plays its
 * own clip and a shared sound, then destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class DestroyByBomb1 : MonoBehaviour
{
	public AudioClip BlueExplosion;

	void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "Bomb") 
		{

			SpecialEffectsHelperBlue.Instance.Explosion(transform.position);
			audio.PlayOneShot(BlueExplosion);
			SoundEffectsHelperShield.Instance.MakeRedExplosionSound();
			Destroy (gameObject);

		}
	}
}
