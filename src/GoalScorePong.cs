/*
 * Plays the horn clip once each time an object tagged Ball enters this trigger.
 */
using UnityEngine;

public class GoalScorePong : MonoBehaviour {
	
	public AudioClip Horn;
	
	void OnTriggerEnter(Collider col) 
	{
		if(col.gameObject.tag == "Ball") 
		{
			audio.PlayOneShot(Horn);
		}
		
	}
}
