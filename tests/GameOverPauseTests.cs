/*
 * Tests game-over and pause scripts. A watcher script notices that the player is gone and brings
 * up a disabled game-over script, which shows its GameOverUI, hides gameplay objects and shows the
 * game-over camera. Pause scripts toggle the UI and the settings panels on key taps. The helpers
 * wire public fields by reflection, so the strings used must match the scripts' field names
 * exactly. Assertions read activeSelf, Time.timeScale and the touch zones on CFInput.ctrl.
 */
using UnityEngine;
using Xunit;

public class GameOverPauseTests
{
	public GameOverPauseTests() { Engine.Reset(); }

	/// <summary>
	/// These objects start hidden, so a later activeSelf of true shows that a script switched them
	/// on.
	/// </summary>
	static GameObject Inactive(string name) { GameObject go = new GameObject(name); go.SetActive(false); return go; }

	// The scene's game-over script: on host, disabled, its GameOverUI inactive. Returns the UI.
	static GameObject Menu<T>(GameObject host) where T : MonoBehaviour, new()
	{
		GameObject ui = Inactive("GameOverUI");
		T script = host.AddComponent<T>();
		// The game-over script starts disabled, so the UI can only appear once the watcher acts.
		script.enabled = false;
		// GetField matches a public field by this exact name. If the field is renamed, it returns
		// null and SetValue throws.
		typeof(T).GetField("GameOverUI").SetValue(script, ui);
		return ui;
	}

	// A pause object: the Pause script beside its game-over script. Returns UI and settings panels.
	static GameObject[] PauseScene<TMenu, TPause>() where TMenu : MonoBehaviour, new() where TPause : MonoBehaviour, new()
	{
		GameObject host = new GameObject("PauseMenu");
		GameObject ui = Menu<TMenu>(host);
		TPause pause = host.AddComponent<TPause>();
		GameObject settings = Inactive("PauseSettings"), settings3D = Inactive("PauseSettings3D");
		typeof(TPause).GetField("PauseSettings").SetValue(pause, settings);
		typeof(TPause).GetField("PauseSettings3D").SetValue(pause, settings3D);
		// One frame runs the scripts' first updates before any key is tapped.
		Engine.Frame(0.02f);
		return new[] { ui, settings, settings3D };
	}

	// Press then release: Escape acts in the first frame, P (key up) in the second.
	static void Tap(KeyCode key)
	{
		Engine.Press(key);
		Engine.Frame(0.02f);
		Engine.Release(key);
		Engine.Frame(0.02f);
	}

	[Fact]
	public void DestroyedConstrictShowsGameOverAndShakesTheCamera()
	{
		// A fixed seed makes the shake offset repeatable.
		Random.InitState(5);
		GameObject over = new GameObject("GameOver");
		GameObject ui = Menu<GameOverScriptConstrict>(over);
		GameObject control = new GameObject("Control"), cam = Inactive("GameOverCam"), shakeCam = new GameObject("ShakeCam");
		shakeCam.AddComponent<CameraShakeModes>().enabled = false;
		GameObject player = new GameObject("Player");
		CallGameOverConstrict call = player.AddComponent<CallGameOverConstrict>();
		call.gameOverObject = over; call.Control = control; call.GameOverCam = cam; call.ShakeCam = shakeCam;
		Engine.Frame(0.02f);
		Assert.False(ui.activeSelf);

		Object.Destroy(player);
		// Destroy takes effect at the end of a frame, and the asserts expect the watcher to react
		// within the next frame.
		Engine.Frame(0.02f);
		Assert.True(ui.activeSelf);
		Assert.False(control.activeSelf);
		Assert.True(cam.activeSelf);

		// The shake needs one more frame before the camera has moved away from the origin.
		Engine.Frame(0.02f);
		Assert.NotEqual(Vector3.zero, shakeCam.transform.position);
	}

	[Fact]
	public void DestroyedButtonPlayerDisablesPauseAndJumpZones()
	{
		GameObject over = new GameObject("GameOver");
		GameObject ui = Menu<GameOverScriptButton>(over);
		GameObject render = new GameObject("Render"), cam = Inactive("GameOverCam");
		GameObject player = new GameObject("Player");
		CallGameOverButton call = player.AddComponent<CallGameOverButton>();
		call.gameOverObject = over; call.Render = render; call.GameOverCam = cam;
		Engine.Frame(0.02f);

		Object.Destroy(player);
		Engine.Frame(0.02f);
		Assert.True(ui.activeSelf);
		Assert.False(render.activeSelf);
		Assert.True(cam.activeSelf);
		// Besides the UI, this variant is expected to switch off the GUI of the "Pause" and "Jump"
		// touch zones.
		Assert.False(CFInput.ctrl.GetZone("Pause").guiEnabled);
		Assert.False(CFInput.ctrl.GetZone("Jump").guiEnabled);
	}

	[Fact]
	public void DexterityEndsInTheFrameAfterTheLastSpoofPlayerIsGone()
	{
		GameObject over = new GameObject("GameOver");
		GameObject ui = Menu<GameOverScriptDexterity>(over);
		GameObject spoof = new GameObject("Spoof");
		// The watcher tracks the player by the "SpoofPlayer" tag rather than by a field reference.
		spoof.tag = "SpoofPlayer";
		GameObject render = new GameObject("Render"), control = new GameObject("Control"), cam = Inactive("GameOverCam");
		CallGameOverDexterity call = new GameObject("Watch").AddComponent<CallGameOverDexterity>();
		call.gameOverObject = over; call.Render = render; call.Control = control; call.GameOverCam = cam;
		Engine.Frame(0.02f);
		Assert.False(ui.activeSelf);

		Object.Destroy(spoof);
		Engine.Frame(0.02f);
		// There is a one-frame delay: in the frame after the last tagged object goes, the UI is
		// still hidden.
		Assert.False(ui.activeSelf);

		Engine.Frame(0.02f);
		Assert.True(ui.activeSelf);
		Assert.False(render.activeSelf);
		Assert.False(control.activeSelf);
		Assert.True(cam.activeSelf);
	}

	[Fact]
	public void PathwayFindsRenderByNameAndStaysOverAfterHidingIt()
	{
		GameObject over = new GameObject("GameOver");
		GameObject ui = Menu<GameOverScriptPathway>(over);
		GameObject render = new GameObject("Render"), cam = Inactive("GameOverCam");
		CallGameOverPathway call = new GameObject("Watch").AddComponent<CallGameOverPathway>();
		// Render is never assigned, so the script has to find the object named "Render" itself. No
		// player exists, so the game ends at once.
		call.gameOverObject = over; call.Control = new GameObject("Control"); call.GameOverCam = cam;
		Engine.Frame(0.02f);
		// The second frame checks that, with Render now hidden, the script stays in its game-over
		// state and writes nothing to Engine.Log.
		Engine.Frame(0.02f);
		Assert.True(ui.activeSelf);
		Assert.False(render.activeSelf);
		Assert.True(cam.activeSelf);
		Assert.Empty(Engine.Log);
	}

	[Fact]
	public void PauseGReleasingPFreezesAndEscapeResumes()
	{
		GameObject[] shown = PauseScene<GameOverScriptG, PauseG>();

		// Releasing P freezes time (timeScale 0) and shows all three panels; Escape restores
		// timeScale 1 and hides them.
		Tap(KeyCode.P);
		Assert.All(shown, go => Assert.True(go.activeSelf));
		Assert.Equal(0f, Time.timeScale);

		Tap(KeyCode.Escape);
		Assert.All(shown, go => Assert.False(go.activeSelf));
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void PauseGauntletHidesThenShowsItsTouchZones()
	{
		GameObject[] shown = PauseScene<GameOverScriptGauntlet, PauseGauntlet>();
		string[] zones = { "Jump", "Left", "Right" };

		// In this variant P both opens and closes the menu, and the "Jump", "Left" and "Right"
		// zones are hidden while it is open.
		Tap(KeyCode.P);
		Assert.True(shown[0].activeSelf);
		Assert.All(zones, z => Assert.True(CFInput.ctrl.GetZone(z).hidden));

		Tap(KeyCode.P);
		Assert.False(shown[0].activeSelf);
		Assert.All(zones, z => Assert.False(CFInput.ctrl.GetZone(z).hidden));
	}

	[Fact]
	public void PauseButtonKeepsTimeRunningAndSwitchesJumpGui()
	{
		GameObject[] shown = PauseScene<GameOverScriptButton, PauseButton>();

		// Escape toggles this menu without touching timeScale and switches only the Jump zone's
		// GUI.
		Tap(KeyCode.Escape);
		Assert.All(shown, go => Assert.True(go.activeSelf));
		Assert.Equal(1f, Time.timeScale);
		Assert.False(CFInput.ctrl.GetZone("Jump").guiEnabled);

		Tap(KeyCode.Escape);
		Assert.All(shown, go => Assert.False(go.activeSelf));
		Assert.True(CFInput.ctrl.GetZone("Jump").guiEnabled);
	}
}
