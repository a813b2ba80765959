/*
 * When this object is destroyed, turns on the GameOverScriptButton component, hides Render and the
 * Pause and Jump touch zones, and activates the game-over camera.
 */
using UnityEngine;


public class CallGameOverButton : MonoBehaviour {

	public GameObject gameOverObject;
	public GameObject Render;
	public GameObject GameOverCam; 
 	
	private void Start () {	
	}
 	
	void OnDestroy() {
		TouchZone Pause = CFInput.ctrl.GetZone("Pause");
		TouchZone Jump = CFInput.ctrl.GetZone("Jump");

		gameOverObject.GetComponent<GameOverScriptButton>().enabled = true;
		Render.SetActive(false);
		Pause.DisableGUI();
		Jump.DisableGUI();
		GameOverCam.SetActive(true);
	}
}
