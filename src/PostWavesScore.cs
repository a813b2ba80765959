/*
 * The saved WavesScore is read at start. On click it is reported to the Waves leaderboard: success
 * opens that leaderboard, failure spawns the prefab at the origin.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public class PostWavesScore : MonoBehaviour 
{
	private int WavesScore;

	public Transform prefab;
	
	void Start() 
	{
		// This is read once, so a score saved later in this scene is not reported; it falls back
		// to 0 if nothing is saved.
		WavesScore = PlayerPrefs.GetInt("WavesScore", 0);

	}
	void OnMouseDown()
	{

			Social.ReportScore(WavesScore, "YOUR_WAVES_LEADERBOARD_ID", success => {
				if (success) {
					Debug.Log("success");
					PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_WAVES_LEADERBOARD_ID");
				} else {
				Debug.Log ("fail");
				Instantiate(prefab, new Vector3(0, 0, 0), Quaternion.identity);
				}
			});
		}

	
}
