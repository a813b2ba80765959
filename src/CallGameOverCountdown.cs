/*
 * On destruction, enables the GameOverScriptCountdown component and camera shake on ShakeCam,
 * turns Control off, and switches on the game-over camera.
 */
using UnityEngine;

public class CallGameOverCountdown : MonoBehaviour {

	public GameObject gameOverObject;
	public GameObject Control;
	public GameObject GameOverCam;
	public GameObject ShakeCam;

	void OnDestroy() {
		
		gameOverObject.GetComponent<GameOverScriptCountdown>().enabled = true;
		ShakeCam.GetComponent<CameraShakeModes>().enabled = true;
		Control.SetActive(false);
		GameOverCam.SetActive(true);
	}
}
