/*
 * Multiplayer variant: destroys a colliding object named "Player4" and spawns a yellow explosion
 * at this object's position.
 */
using UnityEngine;

public class DestroyCubesYellowMP : MonoBehaviour {

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "Player4")
        {
            Destroy(col.gameObject);

            // spawn an explosion for effect
            SpecialEffectsHelperYellow.Instance.Explosion(transform.position);
        }
    }

}
