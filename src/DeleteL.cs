/*
 * Finds the "Letter L" object at start, then destroys it from Update.
 */
using UnityEngine;

public class DeleteL : MonoBehaviour {
  	 public GameObject Letter;
  	 
  	 void Start () {
  	 	Letter = GameObject.Find("Letter L");
  	 }
  	 void Update () {
  	 	Destroy(Letter);
  	 }
}
