/*
 * On click, the Play Games UI opens for the Sequence leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowSequenceLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_SEQUENCE_LEADERBOARD_ID");
	}
}
