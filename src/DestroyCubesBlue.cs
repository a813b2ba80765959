/*
 * On collision with a Safecube-tagged object, destroys it, plays BlueExplosion, adds 20 to every
 * listed level's static score, cuts the countdown by a second and spawns a blue explosion.
 */
using UnityEngine;

public class DestroyCubesBlue : MonoBehaviour {

	public  AudioClip BlueExplosion;

	void OnCollisionEnter (Collision col) {
		if (col.gameObject.tag == "Safecube") {
			Destroy(col.gameObject);
            audio.PlayOneShot(BlueExplosion);
            // Each scoring class keeps its own static Score, so every one of them gets the same 20
            // from this single script.
            KeepingScorePacifism.Score += 20;
			KeepingScoreHinder.Score += 20;
			KeepingScoreLifts.Score += 20;
			KeepingScoreWindmill.Score += 20;
			KeepingScoreSpinner.Score += 20;
			KeepingScoreGridlock.Score += 20;
			KeepingScoreTowers.Score += 20;
			KeepingScoreVertigo.Score += 20;
			KeepingScorePacifismMP.Score += 20;
			KeepingScoreTeleport.Score += 20;
			KeepingScoreGravity.Score += 20;
			KeepingScoreGlobe.Score += 20;
			KeepingScoreSphere.Score += 20;
			KeepingScoreConstrict.Score += 20;
			KeepingScoreEquator.Score += 20;
			KeepingScoreStealth.Score += 20;
			KeepingScoreSquad.Score += 20;
			KeepingScoreWaves.Score += 20;
			KeepingScorePerspective.Score += 20;
			KeepingScoreDodge.Score += 20;
			// CountdownTimer.Start sets the countdown back to 10 each round.
			CountdownTimer.TotalTime -= 1;
			KeepingScoreCountdown.Score += 20;
			KeepingScoreVoid.Score += 20;
			SpecialEffectsHelperBlue.Instance.Explosion(transform.position);
		}
	}

}
