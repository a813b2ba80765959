// Stand-in for the Unity engine (UnityEngine.dll): the scene objects and components the scripts
// use. Not the engine: objects live in Engine's scene list and get their messages from Engine.Frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		private string objectName;
		internal bool destroyed;

		public string name
		{
			get { return this is Component c ? c.gameObject.name : objectName; }
			set { if (this is Component c) c.gameObject.name = value; else objectName = value; }
		}

		// Unity's "fake null": a destroyed object compares equal to null and tests false.
		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = !a, bNull = !b;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return other is Object o && this == o; }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static void Destroy(Object obj) { Engine.Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { Engine.Destroy(obj, t); }
		public static void DontDestroyOnLoad(Object obj) { Engine.keep.Add(obj is Component c ? c.gameObject : obj as GameObject); }

		/// <summary>Copies a GameObject, or the GameObject of a component, into the scene.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original is Component c ? c.gameObject : (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (Component part in source.components)
			{
				if (part is Transform) continue;
				Component copy = (Component)Activator.CreateInstance(part.GetType());
				foreach (FieldInfo f in part.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
					f.SetValue(copy, f.GetValue(part));
				if (part is Behaviour b) ((Behaviour)copy).isEnabled = b.isEnabled;
				clone.Attach(copy);
			}
			foreach (Component part in clone.components.ToArray()) Engine.Wake(part);
			if (original is Component) return clone.components.First(x => x.GetType() == original.GetType());
			return clone;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		private bool active = true;
		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			Attach(new Transform());
			Engine.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeSelf { get { return active; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		internal void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			Attach(c);
			if (Engine.running) Engine.Wake(c);
			return c;
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		/// <summary>Switching the object sends OnEnable/OnDisable to its enabled behaviours.</summary>
		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			foreach (Component c in components.ToArray())
			{
				if (!c.awake) { if (value && Engine.running) Engine.Wake(c); }
				else if (c is Behaviour b && b.isEnabled) Engine.Send(c, value ? "OnEnable" : "OnDisable");
			}
		}

		/// <summary>Calls the method of that name, of any access, on every MonoBehaviour here.</summary>
		public void SendMessage(string methodName) { SendMessage(methodName, null); }
		public void SendMessage(string methodName, object value)
		{
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour) Engine.Send(c, methodName, value);
		}

		private static IEnumerable<GameObject> Live { get { return Engine.objects.Where(o => o.active && !o.destroyed).ToArray(); } }
		public static GameObject Find(string name) { return Live.FirstOrDefault(o => o.name == name); }
		public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
		public static GameObject FindGameObjectWithTag(string tag) { return Live.FirstOrDefault(o => o.tag == tag); }
		public static GameObject[] FindGameObjectsWithTag(string tag) { return Live.Where(o => o.tag == tag).ToArray(); }
	}

	public class Component : Object
	{
		internal bool awake, started;
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public void SendMessage(string methodName, object value = null) { gameObject.SendMessage(methodName, value); }

		// Unity 4 shortcuts, each a GetComponent of its type.
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
	}

	public class Behaviour : Component
	{
		internal bool isEnabled = true;

		/// <summary>Switching it on an active, awake object sends OnEnable/OnDisable.</summary>
		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				if (awake && gameObject.activeSelf) Engine.Send(this, value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value.x, value.y, value.z); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void LookAt(Transform target) { LookAt(target.position); }
		public void LookAt(Vector3 worldPosition) { rotation = Quaternion.LookRotation(worldPosition - position); }
		public void Rotate(Vector3 eulers) { rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z); }
		public void Translate(Vector3 translation) { position += rotation * translation; }
	}
}
