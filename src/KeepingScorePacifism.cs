using UnityEngine;

/// <summary>
/// Holds the mode's score. Static, so it is shared across scenes and instances.
/// </summary>
public class KeepingScorePacifism : MonoBehaviour {
	
	public static int Score = 0;

}
