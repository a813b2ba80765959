/*
 * On click, the Play Games UI opens for the Equator leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowEquatorLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_EQUATOR_LEADERBOARD_ID");
	}
}
