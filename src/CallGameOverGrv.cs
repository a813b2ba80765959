/*
 * When this object is destroyed, enables GameOverScriptGrv on gameOverObject, hides Render and
 * Control, and activates the game-over camera.
 */
using UnityEngine;

public class CallGameOverGrv : MonoBehaviour {

	public GameObject gameOverObject;
	public GameObject Render;
	public GameObject Control;
	public GameObject GameOverCam;

	void OnDestroy() {
		
		gameOverObject.GetComponent<GameOverScriptGrv>().enabled = true;
		Render.SetActive(false);
		Control.SetActive(false);
		GameOverCam.SetActive(true);
	}
}
