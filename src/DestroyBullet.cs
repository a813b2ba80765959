using UnityEngine;

public class DestroyBullet : MonoBehaviour 
{
	
	// Use this for initialization
	void Start () 
	{
		// Removes itself 0.4 seconds after spawning, measured in scaled game time.
		Destroy (gameObject, .4f);
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
