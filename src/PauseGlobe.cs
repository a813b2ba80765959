/*
 * Each P key-up or Escape key-down flips the paused flag. Pausing sets Time.timeScale to 0,
 * enables GameOverScriptGlobe, shows PauseSettings and hides the Jump touch zone; resuming
 * restores scale 1 and reverses each step.
 */
using UnityEngine;

public class PauseGlobe : MonoBehaviour 
{
	private bool paused = false;
	private GameOverScriptGlobe PauseMenu;
	public GameObject PauseSettings;
	
	
	// Use this for initialization
	void Start () 
	{
		PauseMenu = GetComponent<GameOverScriptGlobe>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (CFInput.GetKeyUp(KeyCode.P) ||  Input.GetKeyDown(KeyCode.Escape))
		{
			// Fetched by name on every toggle, before the branch, because both branches use it.
			TouchZone Jump = CFInput.ctrl.GetZone("Jump");
			
			if (paused == false) 
			{
				Time.timeScale = 0;
				paused = true;
				PauseMenu.enabled = true;
				PauseSettings.SetActive(true);
				Jump.Hide();
			}
			
			else 
			{
				Time.timeScale = 1;
				paused = false;
				PauseMenu.enabled = false;
				PauseSettings.SetActive(false);
				Jump.Show();
			}
		}
	}
	
}
