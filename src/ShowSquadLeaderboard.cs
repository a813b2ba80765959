/*
 * On click, the Play Games UI opens for the Squad leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowSquadLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_SQUAD_LEADERBOARD_ID");
	}
}
