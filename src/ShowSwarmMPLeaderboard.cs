/*
 * On click, the Play Games UI opens for the Swarm challenge leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowSwarmMPLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_SWARM_CHALLENGE_LEADERBOARD_ID");
	}
}
