/*
 * Handles the pause panel buttons. Resume hides gamePauseScreen and calls KillOrStartEngine on the
 * player car's RCC_CarControllerV3. Restart and back start the Fade object's fade, then wait 3
 * seconds before reloading the scene or loading Menu.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class PauseScreen : MonoBehaviour {

    public GameObject gamePauseScreen;
    public GameObject playerCar;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


    public void ResumeGame()
    {
        gamePauseScreen.SetActive(false);
        // activeInHierarchy is false when the car or any parent is inactive, and the engine call
        // is then skipped.
        if (playerCar.activeInHierarchy)
        {
            playerCar.GetComponent<RCC_CarControllerV3>().KillOrStartEngine();
        }
    }
    public void RestartGame()
    {
        GameObject.Find("Fade").GetComponent<fadeing>().beginfade(1);
        StartCoroutine(LoadingRestart(3.0f));
    }
    IEnumerator LoadingRestart(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // Reloading by the active scene's build index restarts whichever level is open, so this
        // handler is not tied to one scene.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
    public void BacktoMainMenu()
    {
        GameObject.Find("Fade").GetComponent<fadeing>().beginfade(1);
        StartCoroutine(BacktoMainMenu(3.0f));
    }
    IEnumerator BacktoMainMenu(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        SceneManager.LoadScene("Menu");
    }
}
