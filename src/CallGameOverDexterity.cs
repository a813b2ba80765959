using UnityEngine;

/// <summary>
/// Polls every frame and switches to game over once no SpoofPlayer remains.
/// </summary>
public class CallGameOverDexterity : MonoBehaviour {

	public GameObject gameOverObject;
	public GameObject Render;
	public GameObject Control;
	public GameObject GameOverCam;
 	
	// Checks if the Spoof Player is dead every frame. When there are no spoofs, make Game Over.
	void Update () {

		// The tag search returns null once every SpoofPlayer is destroyed or inactive.
		if (GameObject.FindGameObjectWithTag("SpoofPlayer") == null) {
			// This block runs again on every later frame while none are left.
			gameOverObject.GetComponent<GameOverScriptDexterity>().enabled = true;
			Render.SetActive(false);
			Control.SetActive(false);
			GameOverCam.SetActive(true);
		}
	}
}
