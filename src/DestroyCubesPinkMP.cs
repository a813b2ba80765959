/*
 * Multiplayer variant: destroys a colliding object named "Player2" and spawns a pink explosion at
 * this object's position.
 */
using UnityEngine;

public class DestroyCubesPinkMP : MonoBehaviour {

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "Player2")
        {
            Destroy(col.gameObject);

            // spawn an explosion for effect
            SpecialEffectsHelperPink.Instance.Explosion(transform.position);
        }
    }

}
