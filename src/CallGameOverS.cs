/*
 * When this object is destroyed, only enables GameOverScriptS on gameOverObject.
 */
using UnityEngine;

public class CallGameOverS : MonoBehaviour {

	public GameObject gameOverObject;

	void OnDestroy() {
		
		gameOverObject.GetComponent<GameOverScriptS>().enabled = true;
	}
}
