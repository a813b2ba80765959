// Replacement for the Control Freak touch-input asset: CFInput reads Unity's Input, and the named
// touch zones and sticks keep the state the scripts set so it can be read back.
using System.Collections.Generic;
using UnityEngine;

public static class CFInput
{
	private static TouchController controller;

	public static TouchController ctrl { get { return controller ?? (controller = new TouchController()); } }
	internal static void Reset() { controller = null; }

	public static bool GetKey(KeyCode key) { return Input.GetKey(key); }
	public static bool GetKeyDown(KeyCode key) { return Input.GetKeyDown(key); }
	public static bool GetKeyUp(KeyCode key) { return Input.GetKeyUp(key); }
	public static float GetAxis(string axisName) { return Input.GetAxis(axisName); }
}

public class TouchController
{
	private readonly Dictionary<string, TouchZone> zones = new Dictionary<string, TouchZone>();
	private readonly Dictionary<string, TouchStick> sticks = new Dictionary<string, TouchStick>();

	public TouchZone GetZone(string name)
	{
		if (!zones.ContainsKey(name)) zones[name] = new TouchZone();
		return zones[name];
	}

	public TouchStick GetStick(string name)
	{
		if (!sticks.ContainsKey(name)) sticks[name] = new TouchStick();
		return sticks[name];
	}
}

public class TouchControl
{
	public bool guiEnabled = true;
	public bool hidden;

	public void EnableGUI() { guiEnabled = true; }
	public void DisableGUI() { guiEnabled = false; }
	public void Show() { hidden = false; }
	public void Hide() { hidden = true; }
}

public class TouchZone : TouchControl { }
public class TouchStick : TouchControl { }
