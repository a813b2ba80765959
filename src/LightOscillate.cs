using UnityEngine;

public class LightOscillate : MonoBehaviour {

	
	
	private float offset;
	// Use this for initialization
	void Start () {
	
		// The offset sets both frequency and phase, so each light moves out of step with the
		// others, between y = -7.5 and y = 7.5.
		offset = Random.Range(0f, 5f);
	}
	
	// Update is called once per frame
	void Update () {
		float yPos =  7.5f * Mathf.Sin(Time.time * 1f * offset + offset);
		transform.position = new Vector3(transform.position.x, yPos, -11);
	}
}
