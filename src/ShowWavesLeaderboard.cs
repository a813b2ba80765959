/*
 * On click, the Play Games UI opens for the Waves leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowWavesLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_WAVES_LEADERBOARD_ID");
	}
}
