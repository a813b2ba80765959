/*
 * Clicking this object loads the scene named EarthView.
 */
using UnityEngine;

public class LoadEarthView : MonoBehaviour 
{

	void OnMouseDown()
	{
		Application.LoadLevel ("EarthView");
	}
}
