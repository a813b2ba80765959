using UnityEngine;

/// <summary>
/// Moves the player with the horizontal and vertical axes; power-ups change moveSpeed.
/// </summary>
public class PlayerController : MonoBehaviour {
	
	public float moveSpeed = 1.6f;
	
	void Update () {
		transform.position += new Vector3(CFInput.GetAxis("Horizontal"), CFInput.GetAxis("Vertical"), 0) * moveSpeed * Time.deltaTime;
	}
}
