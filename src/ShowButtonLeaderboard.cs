/*
 * On click, the Play Games UI opens for the Button leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowButtonLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_BUTTON_LEADERBOARD_ID");
	}
}
