/*
 * Finds the object named BigCarTheft in Awake, replacing any Inspector value, then disables its
 * AudioSource in Start.
 */
using UnityEngine;

public class PauseMusic : MonoBehaviour {
	public GameObject TitleMusic;
	
	void Awake()
	{
		TitleMusic = GameObject.Find("BigCarTheft");
	}
	
	
	// Use this for initialization
	void Start () 
	{
		TitleMusic.GetComponent<AudioSource>().enabled = false;
	}
}
