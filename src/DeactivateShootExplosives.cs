/*
 * Does the same as DeactivateShootBalls when clicked: every listed normal object is hidden, every
 * Off object shown, and all four Spawn objects stopped.
 */
using UnityEngine;

public class DeactivateShootExplosives : MonoBehaviour {

public GameObject SolidBlocks;
public GameObject GlassBlocks;
public GameObject ShootBalls;
public GameObject ShootExplosives;
public GameObject SolidBlocksOff;
public GameObject GlassBlocksOff;
public GameObject ShootBallsOff;
public GameObject ShootExplosivesOff;
public GameObject SolidBlocksSpawn;
public GameObject GlassBlocksSpawn;
public GameObject ShootBallsSpawn;
public GameObject ShootExplosivesSpawn;

// Use this for initialization
void Start () {

	}

/// <summary>
/// Requires a Collider on this object; the twelve steps run in order, so an unassigned reference
/// throws partway through.
/// </summary>
void OnMouseDown () {

		SolidBlocks.SetActive(false);
		GlassBlocks.SetActive(false);
		ShootBalls.SetActive(false);
		ShootExplosives.SetActive(false);
		SolidBlocksOff.SetActive(true);
		GlassBlocksOff.SetActive(true);
		ShootBallsOff.SetActive(true);
		ShootExplosivesOff.SetActive(true);
		SolidBlocksSpawn.SetActive(false);
		GlassBlocksSpawn.SetActive(false);
		// GetComponent returns null if the script is absent, which makes this line throw.
		ShootBallsSpawn.GetComponent<VectorGridDemoFireObject>().enabled = false;
		ShootExplosivesSpawn.GetComponent<VectorGridDemoFireObject1>().enabled = false;

	}
}
