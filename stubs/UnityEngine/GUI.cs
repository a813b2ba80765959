// Stand-in for the Unity engine's immediate-mode GUI: nothing is rendered; the text of what is drawn
// in a frame is kept in Engine.Drawn, and buttons and controls answer what the host set.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextAnchor { MiddleLeft, MiddleCenter, MiddleRight }

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public TextAnchor alignment;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();

		public GUIStyle() { }
		public GUIStyle(GUIStyle other) { alignment = other.alignment; fontSize = other.fontSize; }
		public static implicit operator GUIStyle(string styleName) { return new GUIStyle(); }
	}

	public sealed class GUILayoutOption { }

	public static class GUI
	{
		public static GUISkin skin { get; set; }
		public static Matrix4x4 matrix { get; set; }

		public static void Label(Rect position, string text) { Engine.Drawn.Add(text); }
		public static void Label(Rect position, string text, GUIStyle style) { Engine.Drawn.Add(text); }
		public static void Box(Rect position, string text) { Engine.Drawn.Add(text); }
	}

	public static class GUILayout
	{
		private static string lastLabel;

		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }
		public static void BeginHorizontal() { }
		public static void EndHorizontal() { }
		public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }

		public static void Label(string text, params GUILayoutOption[] options)
		{
			Engine.Drawn.Add(text);
			lastLabel = text;
		}

		public static bool Button(string text)
		{
			Engine.Drawn.Add(text);
			return Engine.clicks.Contains(text);
		}

		public static bool Toggle(bool value, string text) { return Control(value); }

		public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options)
		{
			return Mathf.Clamp(Control(value), leftValue, rightValue);
		}

		private static T Control<T>(T value)
		{
			return lastLabel != null && Engine.controls.TryGetValue(lastLabel, out object set) ? (T)set : value;
		}
	}
}
