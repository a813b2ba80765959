/*
 * On start, launches the 2D body at velocity and lowers it by a random amount between 0 and range.
 */
using UnityEngine;

public class Obstacle : MonoBehaviour {

	public Vector2 velocity = new Vector2(-4, 0);
	public float range = 4.0f;
	// Use this for initialization
	void Start () {
		rigidbody2D.velocity = velocity;

		transform.position = new Vector3 (transform.position.x, transform.position.y - range * Random.value, transform.position.z);
	}
}
