/*
 * Toggles a pause menu when P is released through CFInput or Escape is pressed, enabling
 * GameOverScriptMemory and showing both settings objects; game time keeps running.
 */
using UnityEngine;

public class PauseMemory : MonoBehaviour
{
	bool paused;
	GameOverScriptMemory PauseMenu;

	public GameObject PauseSettings;
	public GameObject PauseSettings3D;

	void Start ()
	{
		// The menu component must be on this same GameObject; Start fills this before the first
		// Update reads it.
		PauseMenu = GetComponent<GameOverScriptMemory>();
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		if (CFInput.GetKeyUp(KeyCode.P) || Input.GetKeyDown(KeyCode.Escape))
		{
			// The same keys both open and close the menu, with the flag deciding which.
			if (!paused)
			{
				paused = true;
				PauseMenu.enabled = true;
				
				PauseSettings.SetActive(true);
				PauseSettings3D.SetActive(true);
				
					
			}
			else
			{
				paused = false;
				PauseMenu.enabled = false;
				
				PauseSettings.SetActive(false);
				PauseSettings3D.SetActive(false);

			}
			
		}
		
		
	}
}
