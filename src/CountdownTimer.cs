using UnityEngine;

public class CountdownTimer : MonoBehaviour {
 	public GUISkin GUISkin;
 	/// <summary>
 	/// Static, so other scripts can change it; each round's Start resets it to 10.
 	/// </summary>
 	public static float TotalTime = 10; // total current time
 	
 	void Start () {
 	TotalTime = 10;
 	}
 	
 	void OnGUI (){
 	GUI.skin = GUISkin;
 	GUI.Label(new Rect(Screen.width-200, 0, 70, 50), "" + Mathf.Round(TotalTime));
 	}
 	
 	void Update () {
 	// Comparing with deltaTime ends the round on the frame that would reach zero or below.
 	if (Time.deltaTime >= TotalTime){ // if time goes to 0 or below...
 	GameObject[] cubes = GameObject.FindGameObjectsWithTag ("Player"); // select all cubes to destroy
 		foreach (GameObject c in cubes) { // destroy each one
			Destroy(c); }
		// Removes only this component, which stops both the countdown and its label.
		Destroy(this); // destroy the timer script
 	} // end of time's up
 	else // while time is more than 0...
 	TotalTime -= Time.deltaTime; // time continues to subtract!
 	} // end of update
}
