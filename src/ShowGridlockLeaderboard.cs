/*
 * On click, the Play Games UI opens for the Gridlock leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowGridlockLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_GRIDLOCK_LEADERBOARD_ID");
	}
}
