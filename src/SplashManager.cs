/*
 * Keeps the screen from sleeping, shows the splash for one second, then loads Menu.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
public class SplashManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The setting is global and lasts past scene loads.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		StartCoroutine (Load_Menu (1.0f));
		
	}
	
	IEnumerator Load_Menu(float waittime)
	{
		yield return new WaitForSeconds (waittime);
		SceneManager.LoadScene("Menu");
	}
}
