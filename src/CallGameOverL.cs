/*
 * When this object is destroyed, only enables GameOverScriptL on gameOverObject.
 */
using UnityEngine;

public class CallGameOverL : MonoBehaviour {

	public GameObject gameOverObject;

	void OnDestroy() {
		
		gameOverObject.GetComponent<GameOverScriptL>().enabled = true;
	}
}
