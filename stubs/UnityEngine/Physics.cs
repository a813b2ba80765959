// Stand-in for the Unity engine's physics: bodies keep their velocity and take forces, but nothing is
// simulated; the host delivers contacts with SendMessage.
using System.Linq;

namespace UnityEngine
{
	public enum ForceMode { Force, VelocityChange }

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider { }

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float drag;
		public bool useGravity = true;

		public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
		{
			velocity += mode == ForceMode.VelocityChange ? force : force * Time.deltaTime;
		}

		/// <summary>Pushes away from the explosion, falling off to nothing at the radius.</summary>
		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier)
		{
			float distance = Vector3.Distance(transform.position, explosionPosition);
			if (distance > explosionRadius) return;
			Vector3 away = (transform.position - (explosionPosition - Vector3.up * upwardsModifier)).normalized;
			AddForce(away * explosionForce * (1f - distance / explosionRadius));
		}
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
	}

	public struct ContactPoint
	{
		public Vector3 point;
		public Vector3 normal;
	}

	public class Collision
	{
		public GameObject gameObject;
		public ContactPoint[] contacts = new ContactPoint[0];
	}

	public class Collision2D
	{
		public GameObject gameObject;
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);

		/// <summary>The colliders of active objects whose position lies within the radius.</summary>
		public static Collider[] OverlapSphere(Vector3 position, float radius)
		{
			return Engine.objects.Where(o => o.activeSelf && Vector3.Distance(o.transform.position, position) <= radius)
				.SelectMany(o => o.components.OfType<Collider>()).ToArray();
		}
	}
}
