using UnityEngine;

/// <summary>
/// Holds the mode's score. Static, so it is shared across scenes and instances.
/// </summary>
public class KeepingScoreVision : MonoBehaviour {
	
	public static int Score = 0;

}
