/*
 * When this object is destroyed, only enables GameOverScriptP on gameOverObject.
 */
using UnityEngine;

public class CallGameOverP : MonoBehaviour {

	public GameObject gameOverObject;

	void OnDestroy() {
		
		gameOverObject.GetComponent<GameOverScriptP>().enabled = true;
	}
}
