/*
 * Toggles pause when P is released through CFInput or Escape is pressed, freezing time, enabling
 * GameOverScriptP and showing both settings objects, then undoing each step.
 */
using UnityEngine;

public class PauseP : MonoBehaviour
{
	bool paused;
	GameOverScriptP PauseMenu;

	public GameObject PauseSettings;
	public GameObject PauseSettings3D;

	void Start ()
	{
		PauseMenu = GetComponent<GameOverScriptP>();
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		if (CFInput.GetKeyUp(KeyCode.P) || Input.GetKeyDown(KeyCode.Escape))
		{
			if (!paused)
			{
				// A time scale of 0 halts time-scaled movement and physics while Update still
				// runs, so input is still read.
				Time.timeScale = 0;
				paused = true;
				PauseMenu.enabled = true;
				
				PauseSettings.SetActive(true);
				PauseSettings3D.SetActive(true);
				
				
				
			}
			else
			{
				// Restores normal speed at 1.
				Time.timeScale = 1;
				paused = false;
				PauseMenu.enabled = false;
				
				PauseSettings.SetActive(false);
				PauseSettings3D.SetActive(false);

			}
			
		}
		
		
	}
}
