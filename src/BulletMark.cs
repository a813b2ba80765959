using UnityEngine;

public class BulletMark : MonoBehaviour 
{
	private ContactPoint Collision_Point;
	public GameObject Bullet_Mark_Prefab;

	void Start () 
	{
	
	}

	void Update () 
	{
	
	}

	void OnCollisionEnter(Collision Collided)
	{
		// Only the first contact is used; the mark is oriented so its forward axis follows that
		// surface normal.
		Collision_Point = Collided.contacts [0];
		GameObject Current_Mark = Instantiate (Bullet_Mark_Prefab, Collision_Point.point, Quaternion.LookRotation (Collision_Point.normal))as GameObject;
		Current_Mark.transform.Rotate (Vector3.right * 90); //Rotamos la imagen 90 grados en su eje X para acostar la imagen en la superficie.
		Current_Mark.transform.Translate (Vector3.up * 0.005f); //Trasladamos la imagen en su eje Y para subirla un poquito y no se corte con el plano.
		// The mark lives 3 seconds, while the projectile itself is removed at once, so it never
		// marks twice.
		Destroy (Current_Mark, 3f);
		Destroy (this.gameObject);
	}

}
