/*
 * On click, the Play Games UI opens for the Reflex leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowReflexLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_REFLEX_LEADERBOARD_ID");
	}
}
