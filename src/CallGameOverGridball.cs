/*
 * On destruction, enables GameOverScriptGridball and deactivates Control, with no camera or render
 * change.
 */
using UnityEngine;

public class CallGameOverGridball : MonoBehaviour {

	public GameObject gameOverObject;
	public GameObject Control;

	void OnDestroy() {
		
		gameOverObject.GetComponent<GameOverScriptGridball>().enabled = true;
		Control.SetActive(false);
	}
}
