/*
 * On click, the Play Games UI opens for the Gravity leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowGravityLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_GRAVITY_LEADERBOARD_ID");
	}
}
