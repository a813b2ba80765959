/*
 * Undoes walk mode: hides the walk, look and pause touch controls and switches back to the main
 * camera.
 */
using UnityEngine;

public class ExitWalkMode : MonoBehaviour 
{
	public GameObject MainCamera;
	public GameObject WalkCamera;

	void Update()
	{
		// True on every frame that Space stays held.
		if (CFInput.GetKey (KeyCode.Space)) 
		{
			TouchStick walkStick = CFInput.ctrl.GetStick ("Walk");
			TouchStick lookStick = CFInput.ctrl.GetStick ("STICK");
			TouchZone pauseZone = CFInput.ctrl.GetZone ("PAUSE");
			walkStick.DisableGUI ();
			lookStick.DisableGUI ();
			pauseZone.DisableGUI ();
			MainCamera.SetActive (true);
			WalkCamera.SetActive (false);
		}
	}

}
