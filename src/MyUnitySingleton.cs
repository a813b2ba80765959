/*
 * Keeps a single instance alive across scene loads: in Awake, a later copy destroys its own
 * GameObject and returns, and only the surviving first copy is marked DontDestroyOnLoad.
 */
using UnityEngine;

public class MyUnitySingleton : MonoBehaviour
{
	#region Singleton

	private static MyUnitySingleton instance = null;
	public static MyUnitySingleton Instance
	{
		get { return instance; }
	}

	void Awake()
	{
		if (instance != null && instance != this)
		{
			Destroy(this.gameObject);
			return;
		}
		else
		{
			instance = this;
		}

		DontDestroyOnLoad(this.gameObject);
	}
	#endregion
}
