/*
 * Same flow for a separate saved score and leaderboard: read the value once in Start, report it on
 * click, then open the leaderboard or spawn the prefab.
 */
using UnityEngine;
using TouchScript.Gestures.TransformGestures;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SocialPlatforms;

public class PostVisionScore : MonoBehaviour {

	private int VisionScore;
	public Transform prefab;

	// Use this for initialization
	void Start () {
		VisionScore = PlayerPrefs.GetInt("VisionScore",0);

	}

	void OnMouseDown () {
		// The score is only read in Start, so later saves go unreported until the object restarts.
		Social.ReportScore(VisionScore,"LEADERBOARD_ID_VISION_PLACEHOLDER",(bool success) => {
			if (success)
			{
				Debug.Log("success");
				GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI("LEADERBOARD_ID_VISION_PLACEHOLDER");
			}
			else
			{
				Debug.Log("fail");
				Instantiate(prefab,new Vector3(0,0,0),Quaternion.identity);
			}

		});

	}	
}
