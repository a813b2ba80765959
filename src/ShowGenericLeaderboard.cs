/*
 * On click, the Play Games UI opens for the Generic leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowGenericLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_GENERIC_LEADERBOARD_ID");
	}
}
