/*
 * Clicking this object shows the walk, look and pause touch controls and switches from the main
 * camera to the walk camera.
 */
using UnityEngine;

public class EnterWalkMode : MonoBehaviour 
{

	public GameObject MainCamera;
	public GameObject WalkCamera;

	void OnMouseDown()
	{
		TouchStick walkStick = CFInput.ctrl.GetStick ("Walk");
		TouchStick lookStick = CFInput.ctrl.GetStick ("STICK");
		TouchZone pauseZone = CFInput.ctrl.GetZone ("PAUSE");
		walkStick.EnableGUI ();
		lookStick.EnableGUI ();
		pauseZone.EnableGUI ();

		MainCamera.SetActive (false);
		WalkCamera.SetActive (true);
	}
}
