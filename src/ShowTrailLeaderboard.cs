/*
 * On click, the Play Games UI opens for the Trail leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowTrailLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_TRAIL_LEADERBOARD_ID");
	}
}
