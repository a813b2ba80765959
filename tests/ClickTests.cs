/*
 * Drives click-handling scripts by sending "OnMouseDown" or clicking drawn captions through
 * Engine, then checks the loaded scene, the sign-in state and the last line of Engine.Log. Sign-in
 * is read through PlayGamesPlatform.Instance, the same object that Social forwards to, so state
 * set through one is seen through the other. xUnit builds a fresh instance for every test, so the
 * constructor's Engine.Reset runs before each one.
 */
using System;
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class ClickTests
{
	public ClickTests() { Engine.Reset(); }

	static bool SignedIn { get { return PlayGamesPlatform.Instance.localUser.authenticated; } }

	/// <summary>
	/// The template stays inactive. Tests find its copy under "Prompt(Clone)", the name Unity gives
	/// an instantiated copy, and expect that copy to be active.
	/// </summary>
	static Transform Prefab()
	{
		GameObject prefab = new GameObject("Prompt");
		prefab.SetActive(false);
		return prefab.transform;
	}

	[Fact]
	public void DemoSceneSelectCaptionsLoadTheirDemoScenes()
	{
		// Each caption must match the drawn text exactly, including the double space in the second
		// caption.
		string[][] pairs = {
			new[] { "3D Single Demo", "3D Demo" }, new[] { "3D Double  Demo", "3D Combine Demo" },
			new[] { "2D Single Demo", "2D Demo" }, new[] { "2D Double Demo", "2D Combine Demo" } };
		foreach (string[] pair in pairs)
		{
			GameObject select = new GameObject("SceneSelect");
			select.AddComponent<DEMOSceneSelect>();
			// The first frame lets the script draw its buttons, so that Engine.Drawn holds the
			// caption before it is clicked.
			Engine.Frame(0.02f);
			Assert.Contains(pair[0], Engine.Drawn);

			Engine.Click(pair[0]);
			// The scene load and the select object's destruction are checked only after this
			// frame. A destroyed object converts to false.
			Engine.Frame(0.02f);

			Assert.Equal(pair[1], Application.loadedLevelName);
			Assert.False(select);
		}
	}

	[Fact]
	public void SignInPromptSignsInSignOutSignsOutAndSpawnsItsPrefabSignInSignsIn()
	{
		new GameObject("SignInPrompt").AddComponent<SignInPrompt>();
		Engine.Frame(0.02f);
		Assert.True(SignedIn);

		GameObject signOut = new GameObject("SignOut");
		signOut.AddComponent<SignOut>().prefab = Prefab();
		// SendMessage calls the handler by name, as a real mouse click would.
		signOut.SendMessage("OnMouseDown");
		Assert.False(SignedIn);
		Assert.True(GameObject.Find("Prompt(Clone)").activeSelf);

		GameObject signIn = new GameObject("SignIn");
		signIn.AddComponent<SignIn>().prefab = Prefab();
		signIn.SendMessage("OnMouseDown");
		Assert.True(SignedIn);
		Assert.Equal("success", Engine.Log.Last());
	}

	[Fact]
	public void ShowLeaderboardClickShowsItsBoardAndShowFullLeaderboardsShowsAll()
	{
		Social.localUser.Authenticate(ok => { });
		Social.ReportScore(30, "YOUR_RUSH_LEADERBOARD_ID", ok => { });
		Social.ReportScore(12, "YOUR_VOID_LEADERBOARD_ID", ok => { });
		GameObject board = new GameObject("RushBoard");
		board.AddComponent<ShowRushLeaderboard>();
		GameObject full = new GameObject("AllBoards");
		full.AddComponent<ShowFullLeaderboards>();

		board.SendMessage("OnMouseDown");
		Assert.Equal("Leaderboard YOUR_RUSH_LEADERBOARD_ID: 30", Engine.Log.Last());

		full.SendMessage("OnMouseDown");
		// The full view lists every reported board with its score, joined by "; ".
		Assert.Equal("Leaderboards: YOUR_RUSH_LEADERBOARD_ID: 30; YOUR_VOID_LEADERBOARD_ID: 12", Engine.Log.Last());
	}

	[Fact]
	public void PostScoreSignedInReportsTheStartScoreAndShowsItsBoard()
	{
		Social.localUser.Authenticate(ok => { });
		// Each entry gives how to attach the script, the PlayerPrefs key it reads and the board it
		// reports to.
		var posts = new (Func<GameObject, Component> add, string key, string board)[] {
			(go => go.AddComponent<PostViScore>(), "ViScore", "LEADERBOARD_ID_VI_PLACEHOLDER"),
			(go => go.AddComponent<PostVisionScore>(), "VisionScore", "LEADERBOARD_ID_VISION_PLACEHOLDER"),
			(go => go.AddComponent<PostVoidScore>(), "VoidScore", "YOUR_VOID_LEADERBOARD_ID"),
			(go => go.AddComponent<PostWScore>(), "WScore", "YOUR_WINDMILL_LEADERBOARD_ID"),
			(go => go.AddComponent<PostWavesScore>(), "WavesScore", "YOUR_WAVES_LEADERBOARD_ID") };
		foreach (var post in posts)
		{
			PlayerPrefs.SetInt(post.key, 57);
			GameObject button = new GameObject("Post");
			post.add(button);
			Engine.Frame(0.02f);
			// The saved score changes to 99 after the first frame, yet 57 is expected, so the
			// script must read the score during that first frame rather than at the click.
			PlayerPrefs.SetInt(post.key, 99);

			button.SendMessage("OnMouseDown");

			Assert.Equal("Leaderboard " + post.board + ": 57", Engine.Log.Last());
		}
	}

	[Fact]
	public void PostScoreNotSignedInSpawnsItsPrefabAtTheOriginAndShowsNothing()
	{
		// This test makes no Authenticate call, so the click is expected to take the signed-out
		// path, spawning the prompt and logging "fail".
		PlayerPrefs.SetInt("VoidScore", 57);
		GameObject button = new GameObject("PostVoid");
		button.AddComponent<PostVoidScore>().prefab = Prefab();
		Engine.Frame(0.02f);

		button.SendMessage("OnMouseDown");

		GameObject clone = GameObject.Find("Prompt(Clone)");
		Assert.True(clone.activeSelf);
		Assert.Equal(Vector3.zero, clone.transform.position);
		Assert.DoesNotContain(Engine.Log, line => line.StartsWith("Leaderboard"));
		Assert.Equal("fail", Engine.Log.Last());
	}
}
