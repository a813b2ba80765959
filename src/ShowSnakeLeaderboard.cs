/*
 * On click, the Play Games UI opens for the Snake leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowSnakeLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_SNAKE_LEADERBOARD_ID");
	}
}
