/*
 * On click, the Play Games UI opens for the Towers leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowTowersLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_TOWERS_LEADERBOARD_ID");
	}
}
