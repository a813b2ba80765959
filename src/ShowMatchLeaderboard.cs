/*
 * On click, the Play Games UI opens for the Match leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowMatchLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_MATCH_LEADERBOARD_ID");
	}
}
