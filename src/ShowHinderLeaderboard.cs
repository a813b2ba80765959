/*
 * On click, the Play Games UI opens for the Hinder leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowHinderLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_HINDER_LEADERBOARD_ID");
	}
}
