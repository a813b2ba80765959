/*
 * On click, the Play Games UI opens for the Countdown leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowCountdownLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_COUNTDOWN_LEADERBOARD_ID");
	}
}
