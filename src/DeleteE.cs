/*
 * Finds the "Letter E" object at start, then destroys it from Update.
 */
using UnityEngine;

public class DeleteE : MonoBehaviour {
  	 public GameObject Letter;
  	 
  	 void Start () {
  	 	Letter = GameObject.Find("Letter E");
  	 }
  	 void Update () {
  	 	Destroy(Letter);
  	 }
}
