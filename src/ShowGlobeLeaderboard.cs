/*
 * On click, the Play Games UI opens for the Globe leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowGlobeLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_GLOBE_LEADERBOARD_ID");
	}
}
