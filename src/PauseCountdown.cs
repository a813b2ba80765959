/*
 * Each P key-up or Escape key-down flips the paused flag. Pausing sets Time.timeScale to 0,
 * enables GameOverScriptCountdown on this GameObject and shows PauseSettings; the next press
 * restores scale 1 and hides both again.
 */
using UnityEngine;

public class PauseCountdown : MonoBehaviour 
{
	private bool paused = false;
	private GameOverScriptCountdown PauseMenu;
	public GameObject PauseSettings;
	
	// Use this for initialization
	void Start () 
	{
		PauseMenu = GetComponent<GameOverScriptCountdown>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (CFInput.GetKeyUp(KeyCode.P) ||  Input.GetKeyDown(KeyCode.Escape))
		{
			if (paused == false) 
			{
				Time.timeScale = 0;
				paused = true;
				PauseMenu.enabled = true;
				PauseSettings.SetActive(true);
			}
			
			else 
			{
				Time.timeScale = 1;
				paused = false;
				PauseMenu.enabled = false;
				PauseSettings.SetActive(false);
			}
		}
	}
	
}
