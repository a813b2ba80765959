/*
 * On click, the Play Games UI opens for the Vision leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowVisionLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_VISION_LEADERBOARD_ID");
	}
}
