/*
 * On click, the Play Games UI opens for the Cubix leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowCubixLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_CUBIX_LEADERBOARD_ID");
	}
}
