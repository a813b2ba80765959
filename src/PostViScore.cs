/*
 * Loads a saved score once at start and, on click, reports it to a leaderboard; success opens the
 * Play Games leaderboard view, failure spawns the prefab at the origin.
 */
using UnityEngine;
using TouchScript.Gestures.TransformGestures;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SocialPlatforms;

public class PostViScore : MonoBehaviour {

	private int ViScore;
	public Transform prefab;

	// Use this for initialization
	void Start () {
		// With no saved value, 0 is loaded and later reported.
		ViScore = PlayerPrefs.GetInt("ViScore",0);

	}

	void OnMouseDown () {
		Social.ReportScore(ViScore,"LEADERBOARD_ID_VI_PLACEHOLDER",(bool success) => {
			if (success)
			{
				Debug.Log("success");
				GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI("LEADERBOARD_ID_VI_PLACEHOLDER");
			}
			else
			{
				Debug.Log("fail");
				Instantiate(prefab,new Vector3(0,0,0),Quaternion.identity);
			}

		});

	}	
}
