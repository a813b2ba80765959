/*
 * On click, the Play Games UI opens for the Titan leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowTitanLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_TITAN_LEADERBOARD_ID");
	}
}
