/*
 * Draws a column of four buttons in the top-right corner, each loading a demo scene by its name.
 */
using UnityEngine;

public class DEMOSceneSelect : MonoBehaviour 
{
	private void OnGUI() 
	{
		
		// The area is 115 wide and starts 119 from the right edge, leaving a 4-pixel margin.
		GUILayout.BeginArea(new Rect(Screen.width - 119, 5, 115, 200));
		
		if (GUILayout.Button("3D Single Demo")) 
		{
			Application.LoadLevel("3D Demo");
		}
		
		if (GUILayout.Button("3D Double  Demo")) 
		{
			Application.LoadLevel("3D Combine Demo");
		}
		
		if (GUILayout.Button("2D Single Demo")) 
		{
			Application.LoadLevel("2D Demo");
		}
		
		if (GUILayout.Button("2D Double Demo")) 
		{
			Application.LoadLevel("2D Combine Demo");
		}
		
		GUILayout.EndArea();
		
		
	}
}
