/*
 * Tests scene scripts by placing objects at known points, running Engine.Frame and comparing the
 * resulting positions, facings, velocities and active states with values derived from that layout.
 * Covered are the demo deactivation buttons, the explosive and gravity forces with their GUI
 * panel, the cameras, the Earth zoom and walk mode, simple movers, the first-run welcome, the
 * music singleton and Dice. Near allows 0.01 of error. Faces checks that a transform's forward
 * axis points at a given point.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using Random = UnityEngine.Random;

public class WorldTests
{
	public WorldTests() { Engine.Reset(); }

	static void Near(Vector3 want, Vector3 got) { Assert.True((want - got).magnitude < 0.01f, want + " != " + got); }
	/// <summary>
	/// This compares unit vectors, so it cannot pass when the transform sits on the point itself.
	/// </summary>
	static void Faces(Transform t, Vector3 point) { Near((point - t.position).normalized, t.forward); }

	static GameObject At(string name, Vector3 at, string tag = "Untagged")
	{
		GameObject go = new GameObject(name) { tag = tag };
		go.transform.position = at;
		return go;
	}

	static Rigidbody Body(Vector3 at, string tag = "Untagged")
	{
		GameObject go = At("Body", at, tag);
		go.AddComponent<BoxCollider>();
		return go.AddComponent<Rigidbody>();
	}

	static void Deactivate<T>() where T : MonoBehaviour, new()
	{
		GameObject button = new GameObject("Deactivate");
		T d = button.AddComponent<T>();
		var o = new Dictionary<string, GameObject>();
		// Every public field of T gets an object named after that field. The object starts active
		// unless its name ends in "Off". The ShootBallsSpawn and ShootExplosivesSpawn fields must
		// exist, or the lookups below throw.
		foreach (var f in typeof(T).GetFields()) { o[f.Name] = new GameObject(f.Name); f.SetValue(d, o[f.Name]); o[f.Name].SetActive(!f.Name.EndsWith("Off")); }
		var balls = o["ShootBallsSpawn"].AddComponent<VectorGridDemoFireObject>();
		var bombs = o["ShootExplosivesSpawn"].AddComponent<VectorGridDemoFireObject1>();
		Engine.Frame(0.02f);

		button.SendMessage("OnMouseDown");

		// Because && binds tighter than ||, after the click only objects ending in "Off", plus
		// those named "Shoot…Spawn", may be active, and both fire scripts must be disabled.
		foreach (var p in o) Assert.Equal(p.Key.EndsWith("Off") || p.Key.StartsWith("Shoot") && p.Key.EndsWith("Spawn"), p.Value.activeSelf);
		Assert.False(balls.enabled || bombs.enabled);
	}

	[Fact]
	public void PhysicsDemoDeactivatesModesExplodesAndEditsGravityFromThePanel()
	{
		Deactivate<DeactivateShootBalls>();
		Deactivate<DeactivateShootExplosives>();
		Deactivate<DeactivateSolidBlocks>();

		// Each section resets the engine so that earlier objects do not interfere with its forces.
		Engine.Reset();
		At("Bomb", Vector3.zero).AddComponent<ExplosiveForce>();
		Rigidbody near = Body(new Vector3(2, 0, 0)), far = Body(new Vector3(9, 0, 0));
		Engine.Frame(0.1f);
		// The body at distance 2 is pushed outward and upward, while the one at distance 9 is left
		// still.
		Assert.True(near.velocity.x > 0 && near.velocity.y > 0);
		Near(Vector3.zero, far.velocity);

		Engine.Reset();
		Gravity g = At("Attractor", Vector3.zero).AddComponent<Gravity>();
		Rigidbody grav = Body(new Vector3(10, 0, 0), "Grav"), outside = Body(new Vector3(30, 0, 0));
		grav.useGravity = false;
		At("Panel", Vector3.zero).AddComponent<DEMOGUI3D>().gravityComponent = g;
		Engine.Frame(0.02f);
		// The "Grav"-tagged body at 10 is pulled toward the origin, and the untagged body at 30
		// does not move.
		Assert.True(grav.velocity.x < 0);
		Near(Vector3.zero, outside.velocity);

		// Controls are set by their drawn labels. The gravity fields are checked after one frame,
		// and the drag and useGravity changes on the "Grav" bodies after the next.
		Engine.SetControl("Reverse Force", true); Engine.SetControl("Gravity", true);
		Engine.SetControl("Strength", 300f); Engine.SetControl("Exponent", 2f);
		Engine.SetControl("Range", 40f); Engine.SetControl("Dampening", 1.5f);
		Engine.Frame(0.02f);
		Assert.True(g.reverseForce && g.strength == 300f && g.strengthExponent == 2f && g.range == 40f);
		Engine.Frame(0.02f);
		Assert.True(grav.drag == 1.5f && grav.useGravity && outside.drag == 0f);
		grav.velocity = outside.velocity = Vector3.zero;
		Engine.Frame(0.02f);
		// With Range 40 now reaching the body at 30, and Reverse Force on, both bodies are pushed
		// away from the origin (+x) once their velocities are zeroed.
		Assert.True(grav.velocity.x > 0 && outside.velocity.x > 0);
	}

	[Fact]
	public void PanelWithBallOptionsHiddenLeavesGravObjectsAlone()
	{
		Gravity g = At("Attractor", Vector3.zero).AddComponent<Gravity>();
		Rigidbody grav = Body(new Vector3(10, 0, 0), "Grav");
		grav.useGravity = false;
		DEMOGUI3D panel = At("Panel", Vector3.zero).AddComponent<DEMOGUI3D>();
		panel.gravityComponent = g;
		// With ball options hidden, Range still applies, but neither the Dampening and Gravity
		// controls nor objectsDrag reach the "Grav" body, and Dampening is not drawn.
		panel.hideBallOptions = true;
		Engine.SetControl("Gravity", true); Engine.SetControl("Dampening", 1.5f); Engine.SetControl("Range", 40f);
		Engine.Frame(0.02f);
		panel.objectsDrag = 1f;
		Engine.Frame(0.02f);
		Assert.Equal(40f, g.range);
		Assert.True(grav.drag == 0f && !grav.useGravity);
		Assert.DoesNotContain("Dampening", Engine.Drawn);
	}

	[Fact]
	public void CamerasFollowLookAtAndShake()
	{
		Transform target = At("Target", new Vector3(1, 0, 2)).transform;
		// A yaw of 90° makes the target face +x. Both followers end 10 units behind it and 5
		// above: (1 − 10, 0 + 5, 2) = (−9, 5, 2).
		target.rotation = Quaternion.Euler(0, 90, 0);
		Transform follow = At("Follow", Vector3.zero).AddComponent<SmoothFollow>().transform;
		follow.GetComponent<SmoothFollow>().target = target;
		Transform follow1 = At("Follow1", Vector3.zero).AddComponent<SmoothFollow1>().transform;
		follow1.GetComponent<SmoothFollow1>().target = target;
		SwitchCamera sw = At("Switch", new Vector3(0, 5, -5)).AddComponent<SwitchCamera>();
		sw.Capsule1 = At("C1", new Vector3(2, 0, 0)).transform;
		sw.Capsule2 = At("C2", new Vector3(4, 2, 0)).transform;
		GameObject mp = At("MP", new Vector3(0, 0, -10));
		Camera cam = mp.AddComponent<Camera>();
		MPCamera2 mpc = mp.AddComponent<MPCamera2>();
		mpc.player1 = At("P1", new Vector3(-10, 1, 0)).transform;
		mpc.player2 = At("P2", new Vector3(10, 3, 0)).transform;
		Transform looker = At("Looker", new Vector3(3, 3, 3)).AddComponent<LookAtEnemy>().transform;
		At("Enemy", new Vector3(-2, 0, 7), "Explosion");
		CameraShake shake = At("Shake", new Vector3(0, 0, -10)).AddComponent<CameraShake>();
		Random.InitState(3);
		Engine.Frame(1f);

		foreach (Transform cam3 in new[] { follow, follow1 })
		{
			Near(new Vector3(-9, 5, 2), cam3.position);
			Faces(cam3, target.position);
		}
		// SwitchCamera faces the midpoint of its capsules: ((2 + 4) / 2, (0 + 2) / 2, 0) = (3, 1,
		// 0).
		Faces(sw.transform, new Vector3(3, 1, 0));
		// The camera centres between the players, ((−10 + 10) / 2, (1 + 3) / 2) = (0, 2), and
		// keeps z at −10. For players 20 apart in x, its size is expected to be 6.25.
		Near(new Vector3(0, 2, -10), mp.transform.position);
		Assert.Equal(6.25f, cam.orthographicSize, 3);
		// LookAtEnemy turns toward the object tagged "Explosion".
		Faces(looker, new Vector3(-2, 0, 7));
		// Without a Shake call the camera stays where it was placed.
		Near(new Vector3(0, 0, -10), shake.transform.position);

		shake.Shake();
		Engine.Frame(0.02f);
		Vector3 off = shake.transform.position - new Vector3(0, 0, -10);
		// One frame after Shake, the offset is non-zero, stays within 0.5 in x and y, and leaves z
		// unchanged.
		Assert.True(off.magnitude > 0 && Mathf.Abs(off.x) <= 0.5f && Mathf.Abs(off.y) <= 0.5f && off.z == 0);
	}

	[Fact]
	public void EarthZoomsAndWalkModeSwapsCamerasAndSticks()
	{
		GameObject main = At("MainCamera", Vector3.zero), walk = At("WalkCamera", Vector3.zero);
		Transform earth = At("Earth", new Vector3(1, 2, 3)).transform;
		main.AddComponent<MouseOrbitPlanetarium>().target = earth;
		main.transform.rotation = Quaternion.Euler(20, 40, 0);
		GameObject zoomIn = new GameObject("ZoomIn"), zoomOut = new GameObject("ZoomOut");
		var zi = zoomIn.AddComponent<ZoomInEarth>(); var zo = zoomOut.AddComponent<ZoomOutEarth>();
		(zi.ZoomInIcon, zi.ZoomOutIcon, zi.MainCamera) = (zoomIn, zoomOut, main);
		(zo.ZoomInIcon, zo.ZoomOutIcon, zo.MainCamera) = (zoomIn, zoomOut, main);
		zoomOut.SetActive(false);
		Engine.Frame(0.02f);

		zoomIn.SendMessage("OnMouseDown");
		Engine.Frame(0.02f);
		// Zooming in puts the camera 3 units from Earth and zooming out puts it 7 units away, and
		// each click swaps which icon is active.
		Assert.Equal(3f, Vector3.Distance(main.transform.position, earth.position), 3);
		Assert.True(zoomOut.activeSelf && !zoomIn.activeSelf);
		zoomOut.SendMessage("OnMouseDown");
		Engine.Frame(0.02f);
		Assert.Equal(7f, Vector3.Distance(main.transform.position, earth.position), 3);
		Assert.True(zoomIn.activeSelf && !zoomOut.activeSelf);

		TouchControl[] controls = { CFInput.ctrl.GetStick("Walk"), CFInput.ctrl.GetStick("STICK"), CFInput.ctrl.GetZone("PAUSE") };
		// The GUIs are disabled first so that the walk icon's effect of enabling them can be seen.
		foreach (TouchControl c in controls) c.DisableGUI();
		walk.SetActive(false);
		GameObject walkIcon = new GameObject("Walk");
		var enter = walkIcon.AddComponent<EnterWalkMode>();
		(enter.MainCamera, enter.WalkCamera) = (main, walk);
		var exit = new GameObject("Exit").AddComponent<ExitWalkMode>();
		(exit.MainCamera, exit.WalkCamera) = (main, walk);
		Engine.Frame(0.02f);
		walkIcon.SendMessage("OnMouseDown");
		Assert.True(Array.TrueForAll(controls, c => c.guiEnabled) && walk.activeSelf && !main.activeSelf);

		// A single press with no release is enough to leave walk mode within one frame.
		Engine.Press(KeyCode.Space);
		Engine.Frame(0.02f);
		Assert.True(Array.TrueForAll(controls, c => !c.guiEnabled) && main.activeSelf && !walk.activeSelf);
	}

	[Fact]
	public void MoversFleeChaseFallAndOscillate()
	{
		GameObject pursuer = At("Pursuer", new Vector3(0.5f, 0, 0), "Explosion");
		pursuer.AddComponent<PursuerAI>().target = At("Goal", new Vector3(3.5f, 0, 0)).transform;
		Transform flee = At("Flee", new Vector3(4, 4, 4)).AddComponent<FleeAI>().transform;
		GameObject obstacle = At("Obstacle", new Vector3(5, 2, 0));
		Rigidbody2D body = obstacle.AddComponent<Rigidbody2D>();
		obstacle.AddComponent<Obstacle>();
		Transform light = At("Light", new Vector3(6, 0, 0)).AddComponent<LightOscillate>().transform;
		Random.InitState(5);
		// In one 0.1 s frame the pursuer moves from x = 0.5 to x = 1 toward the goal, that is 0.5
		// units. The flee object is expected at (−1.5, 0, 0).
		Engine.Frame(0.1f);

		Near(new Vector3(1, 0, 0), pursuer.transform.position);
		Near(new Vector3(-1.5f, 0, 0), flee.position);
		// The obstacle is given a velocity of (−4, 0), and the seeded random places its y within
		// ±2.
		Assert.True(body.velocity.x == -4f && body.velocity.y == 0f);
		Assert.InRange(obstacle.transform.position.y, -2f, 2f);
		var ys = new HashSet<float>();
		// The loop's increment runs Engine.Frame after each check. Over 20 checks the light stays
		// at x = 6 and z = −11, keeps y within ±7.5, and must take more than 10 distinct heights.
		for (int i = 0; i < 20; i++, Engine.Frame(0.3f))
		{
			Assert.InRange(light.position.y, -7.5f, 7.5f);
			Assert.True(light.position.x == 6 && light.position.z == -11);
			ys.Add(light.position.y);
		}
		Assert.True(ys.Count > 10);
	}

	[Fact]
	public void FleeAIStaysPutBeyondMinDistance()
	{
		At("Pursuer", new Vector3(11, 0, 0), "Explosion").AddComponent<PursuerAI>();
		Transform flee = new GameObject("Flee").AddComponent<FleeAI>().transform;
		Engine.Frame(0.1f);
		// With the pursuer 11 units away, FleeAI is expected at (−0.5, 0, 0) after one 0.1 s
		// frame.
		Near(new Vector3(-0.5f, 0, 0), flee.position);
	}

	static GameObject FirstRun<T>(Action<T, GameObject> wire) where T : MonoBehaviour, new()
	{
		GameObject welcome = new GameObject("Welcome");
		// The welcome's renderer and collider start disabled, so enabling them is the visible sign
		// that this is a first run.
		welcome.AddComponent<SpriteRenderer>().enabled = false;
		welcome.AddComponent<BoxCollider>().enabled = false;
		wire(new GameObject("FirstRun").AddComponent<T>(), welcome);
		Engine.Frame(0.02f);
		return welcome;
	}

	[Fact]
	public void FirstRunShowsWelcomeOnceOnly()
	{
		// The second pass builds fresh objects, so whatever records the first run has to outlive
		// them; on that pass both parts must stay disabled.
		for (int run = 0; run < 2; run++)
			foreach (GameObject w in new[] { FirstRun<FirstTimeRunMP>((s, w) => s.Welcome = w), FirstRun<FirstTimeRunSphere>((s, w) => s.Welcome = w) })
			{
				Assert.Equal(run == 0, w.GetComponent<SpriteRenderer>().enabled);
				Assert.Equal(run == 0, w.GetComponent<BoxCollider>().enabled);
			}
	}

	[Fact]
	public void MusicSingletonSurvivesLoadsAndPauseMusicSilencesIt()
	{
		GameObject music = new GameObject("BigCarTheft");
		AudioSource audio = music.AddComponent<AudioSource>();
		music.AddComponent<MyUnitySingleton>();
		GameObject level = new GameObject("Level");
		Engine.Frame(0.02f);

		// After the load the level's objects are gone, the first music object survives, and a
		// later copy is removed so that Instance still points at the original.
		Application.LoadLevel("Sphere");
		Engine.Frame(0.02f);
		GameObject copy = new GameObject("BigCarTheft");
		copy.AddComponent<MyUnitySingleton>();
		new GameObject("Pause").AddComponent<PauseMusic>();
		Engine.Frame(0.02f);

		Assert.True(music && !level && !copy);
		Assert.Same(music, MyUnitySingleton.Instance.gameObject);
		// PauseMusic is expected to disable the surviving AudioSource.
		Assert.False(audio.enabled);
	}

	[Fact]
	public void DiceStaysInBoundsAndFlagsMinAboveMax()
	{
		// With a fixed seed, 1000 draws must show both toss results, and every range call must
		// stay within its bounds without logging.
		Dice dice = new Dice(42);
		var sides = new HashSet<bool>();
		for (int i = 0; i < 1000; i++)
		{
			sides.Add(dice.Toss());
			Assert.InRange(dice.NextFloat(), 0f, 1f);
			Assert.InRange(dice.NextFloatInRange(-2f, 3f), -2f, 3f);
			Assert.InRange(dice.NextFloatInHatRange(6f), 0f, 6f);
			Assert.InRange(dice.NextFloatInLinearRange(6f), 0f, 6f);
		}
		Assert.Equal(2, sides.Count);
		Assert.Empty(Engine.Log);
		// A minimum above the maximum writes exactly one line, which starts with "Error:".
		dice.NextFloatInRange(5f, 1f);
		Assert.StartsWith("Error:", Assert.Single(Engine.Log));
	}
}
