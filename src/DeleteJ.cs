/*
 * Finds the "Letter J" object at start, then destroys it from Update.
 */
using UnityEngine;

public class DeleteJ : MonoBehaviour {
  	 public GameObject Letter;
  	 
  	 void Start () {
  	 	Letter = GameObject.Find("Letter J");
  	 }
  	 void Update () {
  	 	Destroy(Letter);
  	 }
}
