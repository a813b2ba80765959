/*
 * On a physics collision, the other object is destroyed if it is tagged Safecube.
 */
using UnityEngine;

public class DestroyPowerUpBomb : MonoBehaviour 
{

	
	void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.tag == "Safecube"){
			Destroy (col.gameObject);
			
		}
	}
}
