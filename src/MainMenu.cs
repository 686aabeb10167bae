/*
 * Drives the main menu. It shows and hides the soundScreen settings panel and changes scenes to
 * EpisodeSelection, Menu or GarageSelection. It can also quit the app, open store pages and show a
 * rewarded ad. Play and BacktoMainMenu fade through the Fade object and load after a 3-second
 * coroutine wait, while GarageSelection loads at once without a fade. WatchVideoBtn pays into the
 * same TotalEarning key that the mission-complete screen uses.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class MainMenu : MonoBehaviour
{
    public GameObject soundScreen;
	// Use this for initialization
	void Start () {
    }

    // Update is called once per frame
    void Update () {
		
	}
    public void Setting_Button()
    {       
        soundScreen.SetActive(true);
    }
   
    public void BackfromSound()
    {
        soundScreen.SetActive(false);
    }
    public void Play()
    {
        GameObject.Find("Fade").GetComponent<fadeing>().beginfade(1);
        StartCoroutine(play(3.0f));

    }
    IEnumerator Back(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        SceneManager.LoadScene("Menu");
    }

    IEnumerator play(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        SceneManager.LoadScene("EpisodeSelection");
    }
    public void Game_Quit()
    {
        // The Unity Editor ignores Application.Quit, so this button only works in a build.
        Application.Quit();
    }
    public void More_Games_Button()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleStudio");
    }
    public void LikeUs()
    {
        Application.OpenURL("https://studio.example/");
    }
    public void GameAnimalLink()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.othergame");
    }
    public void GarageSelection()
    {
        
        SceneManager.LoadScene("GarageSelection");
    }
    public void BacktoMainMenu()
    {
        GameObject.Find("Fade").GetComponent<fadeing>().beginfade(1);
        // The float argument selects the coroutine overload rather than this method.
        StartCoroutine(BacktoMainMenu(3.0f));
    }
    IEnumerator BacktoMainMenu(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        SceneManager.LoadScene("Menu");
    }
    public void WatchVideoBtn()
    {
        // When the placement is not ready the tap does nothing, and there is no retry or message.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            // The callback runs after the ad closes, and Skipped or Failed results add nothing.
            Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = result =>
            {
                // The reward is 50 coins, a fifth of the 250 a completed mission pays, and only for a
                // video watched to the end.
                if (result == ShowResult.Finished)
                    PlayerPrefs.SetInt("TotalEarning", PlayerPrefs.GetInt("TotalEarning") + 50);
            } });
        }
    }

}
