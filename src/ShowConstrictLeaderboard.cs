/*
 * On click, the Play Games UI opens for the Constrict leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowConstrictLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_CONSTRICT_LEADERBOARD_ID");
	}
}
