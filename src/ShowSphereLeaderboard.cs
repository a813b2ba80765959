/*
 * On click, the Play Games UI opens for the Sphere leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowSphereLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_SPHERE_LEADERBOARD_ID");
	}
}
