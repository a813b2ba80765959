/*
 * On click, the Play Games UI opens for the Glide leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowGlideLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_GLIDE_LEADERBOARD_ID");
	}
}
