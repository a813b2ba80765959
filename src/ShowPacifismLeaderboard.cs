/*
 * On click, the Play Games UI opens for the Pacifism leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowPacifismLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_PACIFISM_LEADERBOARD_ID");
	}
}
