/*
 * Each P key-up or Escape key-down flips the paused flag, enabling GameOverScriptMatch and showing
 * PauseSettings on the first press and undoing both on the next. Time.timeScale is left alone, so
 * play continues.
 */
using UnityEngine;

public class PauseMatch : MonoBehaviour 
{
	private bool paused = false;
	private GameOverScriptMatch PauseMenu;
	public GameObject PauseSettings;

	// Use this for initialization
	void Start () 
	{
		PauseMenu = GetComponent<GameOverScriptMatch>();
	}

	// Update is called once per frame
	void Update () 
	{
		if (CFInput.GetKeyUp(KeyCode.P) ||  Input.GetKeyDown(KeyCode.Escape))
		{
			if (paused == false) 
			{
				paused = true;
				PauseMenu.enabled = true;
				PauseSettings.SetActive(true);
			}

			else 
			{
				paused = false;
				PauseMenu.enabled = false;
				PauseSettings.SetActive(false);
			}
		}
	}

}
