/*
 * On click, the Play Games UI opens for the Squares leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowSquaresLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_SQUARES_LEADERBOARD_ID");
	}
}
