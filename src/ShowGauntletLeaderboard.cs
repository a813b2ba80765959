/*
 * On click, the Play Games UI opens for the Gauntlet leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowGauntletLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_GAUNTLET_LEADERBOARD_ID");
	}
}
