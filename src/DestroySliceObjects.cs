using UnityEngine;

public class DestroySliceObjects : MonoBehaviour {

	// Use this for initialization
	void Start () {
	// Pieces remove themselves 20 seconds after spawning, keeping the object count bounded.
	Destroy(gameObject, 20);
	}
	
}
