using UnityEngine;

/// <summary>
/// Polls every frame and switches to game over once no SpoofPlayer remains.
/// </summary>
public class CallGameOverPathway : MonoBehaviour {

	public GameObject gameOverObject;
	public GameObject Render;
	public GameObject Control;
	public GameObject GameOverCam;
 	
	// Checks if the Spoof Player is dead every frame. When there are no spoofs, make Game Over.
	void Update () {
		// Render is looked up by name each frame, replacing any value set in the inspector.
		Render = GameObject.Find("Render");
		
		// Null means every SpoofPlayer is destroyed or inactive.
		if (GameObject.FindGameObjectWithTag("SpoofPlayer") == null) {
			gameOverObject.GetComponent<GameOverScriptPathway>().enabled = true;
			Render.SetActive(false);
			Control.SetActive(false);
			GameOverCam.SetActive(true);
			// Stops polling: Render is inactive now, so the next lookup would find nothing.
			enabled = false;
		}
	}
}
