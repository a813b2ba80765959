/*
 * This object destroys itself on its first physics collision with anything.
 */
using UnityEngine;

public class DestroyOnCollision : MonoBehaviour 
{
	
	void Start () 
	{
		
	}
	
	void OnCollisionEnter()
	{
		Destroy(gameObject);
	}
}
