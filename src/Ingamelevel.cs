/*
 * At start this activates one level from a saved preference index, and GamePause shows the pause
 * screen.
 */
using UnityEngine;

public class Ingamelevel : MonoBehaviour {

	public GameObject[] levels;
	public GameObject gamePauseScreen;
	public GameObject playerCar;
	void Start () {
		for (int i = 0; i < levels.Length; i++) {
			levels [i].SetActive(false);
		}
        // A missing key reads as 0, and an index past levels.Length throws.
        levels[PlayerPrefs.GetInt  ("Levelnumber")].SetActive(true);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
	public void GamePause()
	{
		gamePauseScreen.SetActive (true);
		if (playerCar.activeInHierarchy) {
			playerCar .GetComponent<RCC_CarControllerV3>().KillOrStartEngine ();
		}

	}
}
