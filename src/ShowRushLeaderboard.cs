/*
 * On click, the Play Games UI opens for the Rush leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowRushLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_RUSH_LEADERBOARD_ID");
	}
}
