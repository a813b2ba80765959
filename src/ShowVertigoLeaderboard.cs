/*
 * On click, the Play Games UI opens for the Vertigo leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowVertigoLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_VERTIGO_LEADERBOARD_ID");
	}
}
