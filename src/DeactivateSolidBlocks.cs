/*
 * Clicking puts the scene into its off state, using the same steps as DeactivateShootBalls and
 * DeactivateShootExplosives.
 */
using UnityEngine;

public class DeactivateSolidBlocks : MonoBehaviour {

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
	/// Unity only calls this for objects with a Collider; all twelve fields must be assigned in the
	/// Inspector.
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
		// Block spawns are deactivated as whole objects, whereas the two shooting spawns below
		// keep running with their fire scripts off.
		SolidBlocksSpawn.SetActive(false);
		GlassBlocksSpawn.SetActive(false);
		ShootBallsSpawn.GetComponent<VectorGridDemoFireObject>().enabled = false;
		ShootExplosivesSpawn.GetComponent<VectorGridDemoFireObject1>().enabled = false;

	}
}
