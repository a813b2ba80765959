/*
 * When an object named exactly Player3 enters this trigger, matched by name rather than tag, Power
 * spawns here and this pickup is removed.
 */
using UnityEngine;

public class PowerUpP3 : MonoBehaviour 
{
	public GameObject Power;
	
	void Start () 
	{
		
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name =="Player3") {
			Instantiate (Power, transform.position,  transform.rotation);
			Destroy (gameObject);
		}
	}
}
