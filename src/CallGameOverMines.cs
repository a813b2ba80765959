/*
 * When this object is destroyed, enables GameOverScriptM on gameOverObject, hides Render and
 * Control, and activates the game-over camera.
 */
using UnityEngine;


public class CallGameOverMines : MonoBehaviour {

	public GameObject gameOverObject;
	public GameObject Render;
	public GameObject Control;
	public GameObject GameOverCam; 
 	
	void OnDestroy () {

		gameOverObject.GetComponent<GameOverScriptM>().enabled = true;
		Render.SetActive(false);
		Control.SetActive(false);
		GameOverCam.SetActive(true);
	}
}
