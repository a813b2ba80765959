/*
 * Each P key-up or Escape key-down flips the paused flag. Pausing sets Time.timeScale to 0,
 * enables GameOverScriptGrv on this GameObject and activates both settings objects; resuming sets
 * the scale back to 1 and deactivates all three again.
 */
using UnityEngine;

public class PauseGrv : MonoBehaviour 
{
	private bool paused = false;
	private GameOverScriptGrv PauseMenu;
	public GameObject PauseSettings;
	public GameObject PauseSettings3D;
	
	
	// Use this for initialization
	void Start () 
	{
		PauseMenu = GetComponent<GameOverScriptGrv>();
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
				PauseSettings3D.SetActive(true);
			}
			
			else 
			{
				Time.timeScale = 1;
				paused = false;
				PauseMenu.enabled = false;
				PauseSettings.SetActive(false);
				PauseSettings3D.SetActive(false);
			}
		}
	}
	
}
