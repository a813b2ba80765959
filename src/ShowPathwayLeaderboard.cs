/*
 * On click, the Play Games UI opens for the Pathway leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowPathwayLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_PATHWAY_LEADERBOARD_ID");
	}
}
