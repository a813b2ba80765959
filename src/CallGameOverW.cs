/*
 * When this object is destroyed, only enables GameOverScriptW on gameOverObject.
 */
using UnityEngine;

public class CallGameOverW : MonoBehaviour {

	public GameObject gameOverObject;

	void OnDestroy() {
		
		gameOverObject.GetComponent<GameOverScriptW>().enabled = true;
	}
}
