/*
 * On click, the Play Games UI opens for the Memory leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowMemoryLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_MEMORY_LEADERBOARD_ID");
	}
}
