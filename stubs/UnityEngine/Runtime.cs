// Stand-in for the Unity engine: time, input, application, saved settings, logging, audio,
// rendering components and coroutine yields, as far as the scripts use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.UI { }

namespace UnityEngine
{
	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>A running coroutine: resumed each frame, or once its WaitForSeconds is over in scaled time.</summary>
	public sealed class Coroutine : YieldInstruction
	{
		private readonly MonoBehaviour owner;
		private readonly IEnumerator routine;
		private float resumeAt;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }

		internal void Step()
		{
			if (!owner || !owner.gameObject.activeSelf) { Engine.EndCoroutine(this); return; }
			if (Time.time >= resumeAt) Advance();
		}

		internal void Advance()
		{
			if (!routine.MoveNext()) { Engine.EndCoroutine(this); return; }
			resumeAt = routine.Current is WaitForSeconds w ? Time.time + w.seconds : Time.time;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
		public static float fixedDeltaTime { get; set; } = 0.02f;
	}

	public enum KeyCode { A, P, Space, Escape }

	/// <summary>Keys and axes as the host sets them through Engine.Press, Release and SetAxis.</summary>
	public static class Input
	{
		public static bool GetKey(KeyCode key) { return Engine.held.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return Engine.down.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return Engine.up.Contains(key); }
		public static float GetAxis(string axisName) { return Engine.axes.TryGetValue(axisName, out float v) ? v : 0f; }
	}

	public static class Screen
	{
		public static int width { get { return 800; } }
		public static int height { get { return 500; } }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>Scenes are not shipped: the level's name is taken, and at the end of the frame
		/// every object that DontDestroyOnLoad does not keep is destroyed.</summary>
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Debug.Log("Loading level " + name);
			Engine.pendingLevel = name;
		}
	}

	/// <summary>Saved settings, kept in memory for the process.</summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue = 0) { return values.TryGetValue(key, out int v) ? v : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
	}

	/// <summary>No assets ship, so nothing is found.</summary>
	public static class Resources
	{
		public static Object Load(string path) { return null; }
	}

	public static class Debug
	{
		public static void Log(object message) { Write("" + message); }
		public static void LogError(object message) { Write("Error: " + message); }
		private static void Write(string line) { Engine.Log.Add(line); Console.WriteLine(line); }
	}

	public class AudioClip : Object { }
	public class GUISkin : Object { }

	public class AudioSource : Behaviour
	{
		public float pitch = 1f;
		public void PlayOneShot(AudioClip clip) { Debug.Log("PlayOneShot " + (clip ? clip.name : "null")); }
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class TrailRenderer : Renderer { }
	public class SpriteRenderer : Renderer { }
}
