using UnityEngine;

public class FleeAI : MonoBehaviour
{
    // How close does pursuer get before we run away
    public float minDistance = 10.0f;

    // How fast we run away
    public float runSpeed = 10.0f;

    private PursuerAI player;
    private Transform thisTransform;

    void Awake()
    {
        thisTransform = transform;
        // The start position is always reset to (-0.5, 0, 0), wherever the object was placed.
        thisTransform.position = new Vector3(-0.5f, 0.0f, 0);
    }

    void Update()
    {
        // The pursuer is looked up by tag each frame; while there is none, nothing moves. Without
        // a PursuerAI on it, the next line throws.
        GameObject pursuer = GameObject.FindGameObjectWithTag("Explosion");
        if (pursuer == null) return;
        player = pursuer.GetComponent<PursuerAI>();
        // If the player is within minDistance
        if (Vector3.Distance(player.GetTransform().position, thisTransform.position) < minDistance)
        {
            // Get normalized(length = 1) vector from player
            // to us
            Vector3 runTo = thisTransform.position - player.GetTransform().position;
            runTo.Normalize();

            // Move towards the position minDistance * runTo
            thisTransform.position = Vector3.MoveTowards(
                thisTransform.position,
                runTo * minDistance,
                Time.deltaTime * runSpeed);
        }
    }
}
