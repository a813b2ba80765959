/*
 * On click, the Play Games UI opens for the King leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowKingLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_KING_LEADERBOARD_ID");
	}
}
