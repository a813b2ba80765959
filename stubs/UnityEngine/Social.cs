// Stand-in for the Unity engine's Social API: it forwards to the Google Play Games stand-in, so
// both share one sign-in state.
using System;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
		void Authenticate(Action<bool> callback);
	}
}

namespace UnityEngine
{
	public static class Social
	{
		public static ILocalUser localUser { get { return PlayGamesPlatform.Instance.localUser; } }

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			PlayGamesPlatform.Instance.ReportScore(score, board, callback);
		}

		public static void ShowLeaderboardUI() { PlayGamesPlatform.Instance.ShowLeaderboardUI(); }
	}
}
