/*
 * On click, the player is signed out of Play Games and the prefab spawns at the world origin.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public class SignOut : MonoBehaviour
{
	public Transform prefab;

	void OnMouseDown()
	{
       PlayGamesPlatform.Instance.SignOut();
       Instantiate(prefab, new Vector3(0, 0, 0), Quaternion.identity);
		}
}
