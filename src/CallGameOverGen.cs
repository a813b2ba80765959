/*
 * When this object is destroyed, enables GameOverScriptGen, deactivates both Render and Render3D,
 * and activates the game-over camera.
 */
using UnityEngine;


public class CallGameOverGen : MonoBehaviour {

	public GameObject gameOverObject;
	public GameObject Render; 
	public GameObject Render3D;
	public GameObject GameOverCam;
 	
	void OnDestroy () {

		gameOverObject.GetComponent<GameOverScriptGen>().enabled = true;
		Render.SetActive(false);
		Render3D.SetActive(false);
		GameOverCam.SetActive(true);
	}
}
