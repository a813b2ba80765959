/*
 * On click, the Play Games UI opens for the Perspective leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowPerspectiveLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_PERSPECTIVE_LEADERBOARD_ID");
	}
}
