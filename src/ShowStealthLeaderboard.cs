/*
 * On click, the Play Games UI opens for the Stealth leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowStealthLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_STEALTH_LEADERBOARD_ID");
	}
}
