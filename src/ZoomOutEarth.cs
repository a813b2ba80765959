/*
 * Clicking sets that distance back to 7 and swaps the icons back, so zoom-in is offered again.
 */
using UnityEngine;

public class ZoomOutEarth : MonoBehaviour 
{
	public GameObject ZoomInIcon;
	public GameObject ZoomOutIcon;
	public GameObject MainCamera;

	void Start () 
	{
	
	}
	
	void OnMouseDown () 
	{
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().distance = 7f;
		ZoomInIcon.SetActive (true);
		ZoomOutIcon.SetActive (false);
	}
}
