/*
 * On click, the Play Games UI opens for the Stacker leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowStackerLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_STACKER_LEADERBOARD_ID");
	}
}
