/*
 * Destroys any colliding object whose tag is "Untagged", leaving tagged objects alone.
 */
using UnityEngine;

public class DestroyPhysicsCubes : MonoBehaviour {

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Untagged")
        {
            Destroy(col.gameObject);
        }
    }

}
