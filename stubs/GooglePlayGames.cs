// Stand-in for the Google Play Games plug-in (sign-in and leaderboard service). It reaches no
// server: sign-in always succeeds here, and scores are kept in memory under their board's id.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi { }

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		private static PlayGamesPlatform instance;
		private readonly Dictionary<string, List<long>> boards = new Dictionary<string, List<long>>();
		private readonly LocalUser user = new LocalUser();

		public static PlayGamesPlatform Instance { get { return instance ?? (instance = new PlayGamesPlatform()); } }
		internal static void Reset() { instance = null; }

		public ILocalUser localUser { get { return user; } }

		/// <summary>Answers false unless signed in; else keeps the score under the board id.</summary>
		public void ReportScore(long score, string board, Action<bool> callback)
		{
			if (user.authenticated)
			{
				if (!boards.ContainsKey(board)) boards[board] = new List<long>();
				boards[board].Add(score);
			}
			callback(user.authenticated);
		}

		public void ShowLeaderboardUI(string board)
		{
			List<long> scores;
			boards.TryGetValue(board, out scores);
			Debug.Log("Leaderboard " + board + ": " + string.Join(", ", scores ?? new List<long>()));
		}

		public void ShowLeaderboardUI()
		{
			Debug.Log("Leaderboards: " + string.Join("; ", boards.Select(b => b.Key + ": " + string.Join(", ", b.Value))));
		}

		public void SignOut() { user.authenticated = false; }

		private class LocalUser : ILocalUser
		{
			public bool authenticated { get; set; }
			public void Authenticate(Action<bool> callback) { authenticated = true; callback(true); }
		}
	}
}
