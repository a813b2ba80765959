/*
 * On click, the Play Games UI opens for the Dexterity leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

public class ShowDexterityLeaderboard : MonoBehaviour
{
	void OnMouseDown()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_DEXTERITY_LEADERBOARD_ID");
	}
}
