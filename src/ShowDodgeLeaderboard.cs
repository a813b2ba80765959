/*
 * On click, the Play Games UI opens for the Dodge leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowDodgeLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_DODGE_LEADERBOARD_ID");
	}
}
