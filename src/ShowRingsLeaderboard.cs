/*
 * On click, the Play Games UI opens for the Rings leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowRingsLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_RINGS_LEADERBOARD_ID");
	}
}
