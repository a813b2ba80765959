/*
 * On click, the Play Games UI opens for the Lifts leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowLiftsLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_LIFTS_LEADERBOARD_ID");
	}
}
