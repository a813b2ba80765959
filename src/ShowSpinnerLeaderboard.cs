/*
 * On click, the Play Games UI opens for the Spinner leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowSpinnerLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_SPINNER_LEADERBOARD_ID");
	}
}
