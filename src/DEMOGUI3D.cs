/*
 * Draws a settings panel that writes straight into the fields of a Gravity component: reverse
 * force, strength, exponent and range. The same panel sets a drag and gravity toggle for objects
 * carrying targetTag. Update pushes these to the objects' rigidbodies only when a value differs
 * from the one last applied. Setting hideBallOptions hides both ball controls and stops Update
 * from applying them.
 */
using UnityEngine;

public class DEMOGUI3D : MonoBehaviour 
{
	public Vector2 GUIOffset = new Vector2(10f, 10f);
	public Gravity gravityComponent;
	public float objectsDrag;
	public string targetTag = "Grav"; // tagged objects will be affected by the dampener
	
	private float oldObjectsDrag;
	
	private bool gravity;
	private bool oldGravity;
	
	/// <summary>
	/// Filled once in Start, so objects tagged or spawned later are never affected.
	/// </summary>
	private GameObject[] goList;
	
	
	public bool hideBallOptions;
	
	private GUISkin skin;

	private void Start() 
	{
		goList = GameObject.FindGameObjectsWithTag(targetTag);
		
		skin = Resources.Load("GUISkinGravBox") as GUISkin;
	}
	
	
	private void Update() 
	{
		if (hideBallOptions) return;
		
		// oldObjectsDrag starts at 0, so drag is only written once the slider leaves 0. The same
		// holds for gravity, which starts false.
		if (objectsDrag != oldObjectsDrag) 
		{
			foreach (GameObject go in goList) 
			{
				if (go.rigidbody != null) 
				{
					go.rigidbody.drag = objectsDrag;
				}
			}
			oldObjectsDrag = objectsDrag;
		}
		
		if (gravity != oldGravity) 
		{
			foreach (GameObject go in goList) 
			{
				if (go.rigidbody != null) 
				{
					go.rigidbody.useGravity = gravity;
				}
			}
			oldGravity = gravity;
		}
	}
	
	private void OnGUI() 
	{
		// The panel is laid out for an 800x500 screen and scaled to fit. On a 1600x1000 screen
		// both factors are 2, so the 298x162 box covers 596x324 pixels.
		float scrnxr = Screen.width / 800f;
		float scrnyr = Screen.height / 500f;
	    GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scrnxr, scrnyr, 1f));
		GUI.skin = skin;
		
		// With no Gravity component assigned, nothing at all is drawn.
		if (gravityComponent != null) 
		{
			GUI.Box(new Rect(0+GUIOffset.x,0+GUIOffset.y,298,162), "");
			GUILayout.BeginArea(new Rect(2+GUIOffset.x,2+GUIOffset.y,296,160));
			GUILayout.BeginHorizontal();
	   		GUILayout.Label("Reverse Force", GUILayout.Width(70));
			gravityComponent.reverseForce = GUILayout.Toggle(gravityComponent.reverseForce, "");
			
			if (!hideBallOptions) 
			{
				GUILayout.Label("Gravity", GUILayout.Width(70));
				gravity = GUILayout.Toggle(gravity, "");
			}
			
			GUILayout.EndHorizontal();
			
			GUILayout.BeginHorizontal();
			GUILayout.Label("Strength", GUILayout.Width(70));
			gravityComponent.strength = GUILayout.HorizontalSlider(gravityComponent.strength, 0, 500, GUILayout.Width(175));
			GUILayout.Label(gravityComponent.strength.ToString("F"));
			GUILayout.EndHorizontal();
			
			GUILayout.BeginHorizontal();
			GUILayout.Label("Exponent", GUILayout.Width(70));
			gravityComponent.strengthExponent = GUILayout.HorizontalSlider(gravityComponent.strengthExponent, 0.1f, 2f, GUILayout.Width(175));
			GUILayout.Label(gravityComponent.strengthExponent.ToString("F"));
			GUILayout.EndHorizontal();
			
			GUILayout.BeginHorizontal();
			GUILayout.Label("Range", GUILayout.Width(70));
			gravityComponent.range = GUILayout.HorizontalSlider(gravityComponent.range, 5, 100, GUILayout.Width(175));
			GUILayout.Label(gravityComponent.range.ToString("F"));
			GUILayout.EndHorizontal();
			
			// Shown only when hideBallOptions is false. Otherwise Update returns before applying
			// drag, so this value would have no effect.
			if (!hideBallOptions) 
			{
				GUILayout.BeginHorizontal();
				GUILayout.Label("Dampening", GUILayout.Width(70));
				objectsDrag = GUILayout.HorizontalSlider(objectsDrag, 0f, 2f, GUILayout.Width(175));
				GUILayout.Label(objectsDrag.ToString("F"));
				GUILayout.EndHorizontal();
			}
			
			GUILayout.EndArea();
		}
	}
}
