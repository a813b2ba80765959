/*
 * On click, the platform's leaderboard UI opens without naming any single board.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public class ShowFullLeaderboards : MonoBehaviour
{
	void OnMouseDown()
	{
		Social.ShowLeaderboardUI ();
	}
}
