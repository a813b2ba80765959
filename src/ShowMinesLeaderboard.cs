/*
 * On click, the Play Games UI opens for the Mines leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowMinesLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_MINES_LEADERBOARD_ID");
	}
}
