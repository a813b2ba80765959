/*
 * When a Player2-tagged collider enters this trigger, Power spawns at this object's position and
 * rotation and this pickup is then removed.
 */
using UnityEngine;

public class PowerUpP2 : MonoBehaviour 
{
    public GameObject Power;

    void Start()
    {

    }

    void OnTriggerEnter(Collider other)
	{
        if (other.gameObject.tag == "Player2")
        {
            Instantiate(Power, transform.position, transform.rotation);
            Destroy(gameObject);
        }
	}
}
