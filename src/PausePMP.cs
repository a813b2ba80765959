/*
 * Toggles pause when P is released through CFInput or Escape is pressed, freezing time, enabling
 * GameOverScriptPMP and showing one settings object, then undoing each step.
 */
using UnityEngine;

public class PausePMP : MonoBehaviour
{
	bool paused;
	GameOverScriptPMP PauseMenu;

	public GameObject PauseSettings;

	void Start ()
	{
		PauseMenu = GetComponent<GameOverScriptPMP>();
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		if (CFInput.GetKeyUp(KeyCode.P) || Input.GetKeyDown(KeyCode.Escape))
		{
			if (!paused)
			{
				// At 0, time-scaled motion stops but Update still runs for the unpause press.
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
