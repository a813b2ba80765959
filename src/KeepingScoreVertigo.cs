using UnityEngine;

/// <summary>
/// Holds the mode's score. Static, so it is shared across scenes and instances.
/// </summary>
public class KeepingScoreVertigo : MonoBehaviour {
	
	public static int Score = 0;

}
