/*
 * Mirrors its enabled state onto GameOverUI; the static Score is shared by all instances.
 */
using UnityEngine;

public class GameOverScriptButton : MonoBehaviour {
	
	public static int Score = 0;
	public GameObject GameOverUI;
	
	void OnEnable(){
	GameOverUI.SetActive(true);
	}
	
	void OnDisable(){
	GameOverUI.SetActive(false);
	}

}
