using UnityEngine;

/// <summary>
/// Moves the player with the horizontal and vertical axes; power-ups change the speed.
/// </summary>
public class PlayerScriptMultiplayer2 : MonoBehaviour {
	
	public Vector2 speed = new Vector2(2.05f, 2.05f);
	
	void Update () {
		transform.position += new Vector3(speed.x * CFInput.GetAxis("Horizontal"), speed.y * CFInput.GetAxis("Vertical"), 0) * Time.deltaTime;
	}
}
