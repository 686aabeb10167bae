/*
 * Runs the mission-complete screen. On start it adds 250 coins to the TotalEarning key in
 * PlayerPrefs and clears the ischecked flag on the four animal attack classes. Its buttons call
 * beginfade(1) on the object named Fade, then a coroutine waits 3 seconds so the fade can play
 * before EpisodeSelection or Menu loads; two other buttons open a web page.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameComplete : MonoBehaviour {
	// Use this for initialization
	void Start () {

        // GetInt returns 0 for an unset key, so the first win stores 250 and each later load of
        // this screen adds another 250.
        PlayerPrefs.SetInt("TotalEarning", PlayerPrefs.GetInt("TotalEarning") + 250);
        OffAnimalAttaking();
       
    }

    // Update is called once per frame
    void Update () {
		
	}
    public void Mission()
    {   
       GameObject.Find("Fade").GetComponent<fadeing>().beginfade(1);
        StartCoroutine(play(3.0f));
    }
    IEnumerator play(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        SceneManager.LoadScene("EpisodeSelection");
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
    public void More_Games_Button()
    {
        Application.OpenURL("https://studio.example/");
    }
    public void LikeUs()
    {
        Application.OpenURL("https://studio.example/");
    }
    /// <summary>
    /// These are static flags, and static fields keep their values across scene loads.
    /// </summary>
    private void OffAnimalAttaking()
    {
        BearAttacktocar.ischecked = false;
        LionAttacktocar.ischecked = false;
        ElephantAttacktocar.ischecked = false;
        WolfAttacktocar.ischecked = false;
    }
}
