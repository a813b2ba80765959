/*
 * On click, the local user is authenticated; success is only logged, while failure is logged and
 * the prefab spawns at the world origin.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public class SignIn : MonoBehaviour
{
	public Transform prefab;

	void OnMouseDown()
	{
		
			Social.localUser.Authenticate (success => {
				if (success) {
					Debug.Log ("success");
				} else {
				Debug.Log ("fail");
				Instantiate(prefab, new Vector3(0, 0, 0), Quaternion.identity);
				}
			});
		}

	
}
