/*
 * On click, the Play Games UI opens for the Swarm leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowSwarmLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_SWARM_LEADERBOARD_ID");
	}
}
