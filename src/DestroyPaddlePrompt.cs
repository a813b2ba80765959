using UnityEngine;

public class DestroyPaddlePrompt : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// This needs a collider on this object; a click removes the prompt.
	/// </summary>
	void OnMouseDown()
	{
		Destroy(gameObject);
	}
}
