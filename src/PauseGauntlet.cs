/*
 * Each P key-up or Escape key-down flips the paused flag. Pausing freezes time with Time.timeScale
 * 0, enables GameOverScriptGauntlet, activates both settings objects and hides the Jump, Left and
 * Right touch zones; resuming restores scale 1 and reverses every step.
 */
using UnityEngine;

public class PauseGauntlet : MonoBehaviour 
{
	private bool paused = false;
	private GameOverScriptGauntlet PauseMenu;
	public GameObject PauseSettings;
	public GameObject PauseSettings3D;
	
	// Use this for initialization
	void Start () 
	{
		PauseMenu = GetComponent<GameOverScriptGauntlet>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (CFInput.GetKeyUp(KeyCode.P) ||  Input.GetKeyDown(KeyCode.Escape))
		{
			// All three zones are looked up by name on every toggle, before the branch, since both
			// branches need them.
			TouchZone Jump = CFInput.ctrl.GetZone("Jump");
			TouchZone Left = CFInput.ctrl.GetZone("Left");
			TouchZone Right = CFInput.ctrl.GetZone("Right");
			
			if (paused == false) 
			{
				Time.timeScale = 0;
				paused = true;
				PauseMenu.enabled = true;
				PauseSettings.SetActive(true);
				PauseSettings3D.SetActive(true);
				Jump.Hide();
				Left.Hide();
				Right.Hide();
			}
			
			else 
			{
				Time.timeScale = 1;
				paused = false;
				PauseMenu.enabled = false;
				PauseSettings.SetActive(false);
				PauseSettings3D.SetActive(false);
				Jump.Show();
				Left.Show();
				Right.Show();
			}
		}
	}
	
}
