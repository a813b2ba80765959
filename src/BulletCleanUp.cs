/*
 * When this object is destroyed, every object tagged Ball is destroyed with it.
 */
using UnityEngine;

public class BulletCleanUp : MonoBehaviour 
{

	void OnDestroy()
	{
		GameObject[] Spheres = GameObject.FindGameObjectsWithTag("Ball");
		
		foreach (GameObject foundObject in Spheres)
		{
			Destroy (foundObject);
		}
	}

}
