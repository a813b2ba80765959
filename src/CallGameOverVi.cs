/*
 * When this object is destroyed, only enables GameOverScriptVi on gameOverObject.
 */
using UnityEngine;

public class CallGameOverVi : MonoBehaviour {

	public GameObject gameOverObject;

	void OnDestroy() {
		
		gameOverObject.GetComponent<GameOverScriptVi>().enabled = true;
	}
}
