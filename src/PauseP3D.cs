/*
 * Toggles pause when P is released through CFInput or Escape is pressed, freezing time, enabling
 * GameOverScriptP3D and showing both settings objects, then undoing each step.
 */
using UnityEngine;

public class PauseP3D : MonoBehaviour
{
	bool paused;
	GameOverScriptP3D PauseMenu;

	public GameObject PauseSettings;
	public GameObject PauseSettings3D;

	void Start ()
	{
		PauseMenu = GetComponent<GameOverScriptP3D>();
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		if (CFInput.GetKeyUp(KeyCode.P) || Input.GetKeyDown(KeyCode.Escape))
		{
			if (!paused)
			{
				// A time scale of 0 stops time-scaled updates while Update keeps polling keys.
				Time.timeScale = 0;
				paused = true;
				PauseMenu.enabled = true;
				
				PauseSettings.SetActive(true);
				PauseSettings3D.SetActive(true);
				
				
				
			}
			else
			{
				// Back to normal speed.
				Time.timeScale = 1;
				paused = false;
				PauseMenu.enabled = false;
				
				PauseSettings.SetActive(false);
				PauseSettings3D.SetActive(false);

			}
			
		}
		
		
	}
}
