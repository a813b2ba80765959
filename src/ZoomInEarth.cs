/*
 * Clicking sets the main camera's MouseOrbitPlanetarium distance to 3, hides the zoom-in icon and
 * shows the zoom-out icon.
 */
using UnityEngine;

public class ZoomInEarth : MonoBehaviour 
{
	public GameObject ZoomInIcon;
	public GameObject ZoomOutIcon;
	public GameObject MainCamera;

	void Start () 
	{
	
	}
	
	void OnMouseDown () 
	{
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().distance = 3f;
		ZoomInIcon.SetActive (false);
		ZoomOutIcon.SetActive (true);
	}
}
