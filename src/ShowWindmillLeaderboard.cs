/*
 * On click, the Play Games UI opens for the Windmill leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowWindmillLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_WINDMILL_LEADERBOARD_ID");
	}
}
