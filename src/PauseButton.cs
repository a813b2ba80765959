/*
 * Each P key-up or Escape key-down flips the paused flag, which starts false. Pausing enables the
 * GameOverScriptButton component on this GameObject, disables the Jump touch zone's GUI and
 * activates both settings objects; the next press reverses all four. Time.timeScale is never
 * touched, so the game keeps running underneath.
 */
using UnityEngine;

public class PauseButton : MonoBehaviour 
{
	private bool paused = false;
	private GameOverScriptButton PauseMenu;
	public GameObject PauseSettings;
	public GameObject PauseSettings3D;
	
	// Use this for initialization
	void Start () 
	{
		// GetComponent looks only on this same GameObject, so the menu component has to be
		// attached beside this script.
		PauseMenu = GetComponent<GameOverScriptButton>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (CFInput.GetKeyUp(KeyCode.P) ||  Input.GetKeyDown(KeyCode.Escape))
		{
			if (paused == false) 
			{
				// The Jump zone is fetched by name on each toggle rather than cached in Start.
				TouchZone Jump = CFInput.ctrl.GetZone("Jump");
				
				paused = true;
				PauseMenu.enabled = true;
				Jump.DisableGUI();
				PauseSettings.SetActive(true);
				PauseSettings3D.SetActive(true);
			}
			
			else 
			{
				TouchZone Jump = CFInput.ctrl.GetZone ("Jump");
				
				paused = false;
				PauseMenu.enabled = false;
				Jump.EnableGUI();
				PauseSettings.SetActive(false);
				PauseSettings3D.SetActive(false);
			}
		}
	}
	
}
