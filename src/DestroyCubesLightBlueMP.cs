/*
 * Multiplayer variant: destroys a colliding object named "Player3" and spawns a light-blue
 * explosion at this object's position.
 */
using UnityEngine;

public class DestroyCubesLightBlueMP : MonoBehaviour {

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "Player3")
        {
            Destroy(col.gameObject);

            // spawn an explosion for effect
            SpecialEffectsHelperLightBlue.Instance.Explosion(transform.position);
        }
    }

}
