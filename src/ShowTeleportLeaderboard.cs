/*
 * On click, the Play Games UI opens for the Teleport leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowTeleportLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_TELEPORT_LEADERBOARD_ID");
	}
}
