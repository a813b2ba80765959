/*
 * On click, the Play Games UI opens for the Tailgate leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowTailgateLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_TAILGATE_LEADERBOARD_ID");
	}
}
