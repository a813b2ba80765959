/*
 * Shows the Welcome object once, storing a flag on the first run and toggling its sprite and
 * collider.
 */
using UnityEngine;

public class FirstTimeRunMP : MonoBehaviour {
	public GameObject Welcome;

	private void Start () {
		
		// GetInt returns 0 for a missing key, so a fresh install counts as not yet played.
		int HasPlayed = PlayerPrefs.GetInt("HasPlayedMP");
		if (HasPlayed==0){
			PlayerPrefs.SetInt ("HasPlayedMP", 1);
			Welcome.GetComponent<SpriteRenderer>().enabled = !Welcome.GetComponent<SpriteRenderer>().enabled;
			Welcome.GetComponent<BoxCollider>().enabled = !Welcome.GetComponent<BoxCollider>().enabled;
		}
		else{
			
		}
	}
}
