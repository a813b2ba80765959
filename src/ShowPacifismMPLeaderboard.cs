/*
 * On click, the Play Games UI opens for the Pacifism challenge leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowPacifismMPLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_PACIFISM_CHALLENGE_LEADERBOARD_ID");
	}
}
