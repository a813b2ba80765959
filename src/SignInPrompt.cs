/*
 * Local-user authentication starts once when the scene starts, and its result is ignored.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using System;

public class SignInPrompt : MonoBehaviour
{
	static Action <bool> authenticateCallback;
	void Start()
	{
		Social.localUser.Authenticate (success => {
		});
	}
}
