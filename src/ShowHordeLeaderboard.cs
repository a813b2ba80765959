/*
 * On click, the Play Games UI opens for the Horde leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowHordeLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_HORDE_LEADERBOARD_ID");
	}
}
