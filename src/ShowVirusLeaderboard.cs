/*
 * On click, the Play Games UI opens for the Virus leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowVirusLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_VIRUS_LEADERBOARD_ID");
	}
}
