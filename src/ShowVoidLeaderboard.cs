/*
 * On click, the Play Games UI opens for the Void leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowVoidLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_VOID_LEADERBOARD_ID");
	}
}
