using UnityEngine;

/// <summary>
/// Enabling this component shakes its camera, and the shake dies away as in CameraShake.
/// </summary>
public class CameraShakeModes : CameraShake {
	
	void OnEnable () {
		Shake();
	}
}
