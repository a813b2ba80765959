/*
 * Each P key-up or Escape key-down flips the paused flag, enabling GameOverScriptCubixCrush and
 * activating both settings objects on the first press and reversing all three on the next.
 * Time.timeScale is never changed, so play continues underneath the menu.
 */
using UnityEngine;

public class PauseCubixCrush : MonoBehaviour 
{
	private bool paused = false;
	private GameOverScriptCubixCrush PauseMenu;
	public GameObject PauseSettings;
	public GameObject PauseSettings3D;

	// Use this for initialization
	void Start () 
	{
		PauseMenu = GetComponent<GameOverScriptCubixCrush>();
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
