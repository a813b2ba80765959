/*
 * On destruction, enables GameOverScriptTrail and camera shake, deactivates Control, and activates
 * the game-over camera.
 */
using UnityEngine;

public class CallGameOverTrail : MonoBehaviour {

	public GameObject gameOverObject;
	public GameObject Control;
	public GameObject GameOverCam;
	public GameObject ShakeCam;
	public GameObject Trail;

	void OnDestroy() {
		
		gameOverObject.GetComponent<GameOverScriptTrail>().enabled = true;
		ShakeCam.GetComponent<CameraShakeModes>().enabled = true;
		Control.SetActive(false);
		GameOverCam.SetActive(true);
		// Destroy removes Trail at the end of the current frame, after the switches above.
		Destroy(Trail);
	}
}
