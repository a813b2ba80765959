/*
 * Shows the GameOverUI object while this component is enabled and hides it otherwise.
 */
using UnityEngine;

public class GameOverScriptRings : MonoBehaviour {
	
	public GameObject GameOverUI;
	
	void OnEnable(){
	GameOverUI.SetActive(true);
	}
	
	void OnDisable(){
	GameOverUI.SetActive(false);
	}

}
