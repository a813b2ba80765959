/*
 * Finds the "Letter W" object at start, then destroys it from Update.
 */
using UnityEngine;

public class DeleteW : MonoBehaviour {
  	 public GameObject Letter;
  	 
  	 void Start () {
  	 	Letter = GameObject.Find("Letter W");
  	 }
  	 void Update () {
  	 	Destroy(Letter);
  	 }
}
