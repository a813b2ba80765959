/*
 * The saved WScore is read at start. On click it is reported to the Windmill leaderboard: success
 * opens that leaderboard, failure spawns the prefab at the origin.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public class PostWScore : MonoBehaviour 
{
	private int WScore;

	public Transform prefab;
	
	void Start() 
	{
		// This is read once, so a score saved later in this scene is not reported; it falls back
		// to 0 if nothing is saved.
		WScore = PlayerPrefs.GetInt("WScore", 0);

	}
	void OnMouseDown()
	{

			Social.ReportScore(WScore, "YOUR_WINDMILL_LEADERBOARD_ID", success => {
				if (success) {
					Debug.Log("success");
					PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_WINDMILL_LEADERBOARD_ID");
				} else {
				Debug.Log ("fail");
				Instantiate(prefab, new Vector3(0, 0, 0), Quaternion.identity);
				}
			});
		}

	
}
