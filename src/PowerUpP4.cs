/*
 * When an object named exactly Player4 enters this trigger, matched by name rather than tag, Power
 * spawns here and this pickup is removed.
 */
using UnityEngine;

public class PowerUpP4 : MonoBehaviour 
{
	public GameObject Power;
	
	void Start () 
	{
		
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name =="Player4") {
			Instantiate (Power, transform.position,  transform.rotation);
			Destroy (gameObject);
		}
	}
}
