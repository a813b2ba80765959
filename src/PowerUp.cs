/*
 * When a Player-tagged collider enters this trigger, Power spawns at this object's position and
 * rotation and this pickup is removed.
 */
using UnityEngine;

public class PowerUp : MonoBehaviour 
{
	public GameObject Power;

	void Start () 
	{
		
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player") {
			Instantiate (Power, transform.position,  transform.rotation);
			Destroy (gameObject);
		}
	}
}
