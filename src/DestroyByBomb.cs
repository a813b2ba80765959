/*
 * When a collider tagged Bomb enters this trigger, this object is removed and red explosion
 * effects and sound play at its position.
 */
using UnityEngine;
using UnityEngine.UI;

public class DestroyByBomb : MonoBehaviour
{

	void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "Bomb") 
		{

			// Destroy takes effect at the end of the frame, so transform.position below still
			// reads this object's position.
			Destroy (gameObject);
			SpecialEffectsHelperRed.Instance.Explosion(transform.position);
			SoundEffectsHelper.Instance.MakeExplosionSound();

		}
	}
}
