/*
 * When an object named exactly Player2 enters this trigger, matched by name rather than tag, Power
 * spawns here and this pickup is removed.
 */
using UnityEngine;

public class PowerUpP2S : MonoBehaviour 
{
	public GameObject Power;

	void Start () 
	{
		
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name =="Player2") {
			Instantiate (Power, transform.position,  transform.rotation);
			Destroy (gameObject);
		}
	}
}
