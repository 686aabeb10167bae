/*
 * Runs the mission-failed screen, which pays nothing and on start only clears the ischecked flag
 * of the four animal attack classes. Its buttons fade through the Fade object and load
 * EpisodeSelection or Menu after a 3-second coroutine wait, or open a web page.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameFailed : MonoBehaviour {

    // Use this for initialization
    void Start () {
        OffAnimalAttaking();
    }

    // Update is called once per frame
    void Update () {
		
	}
    public void Mission()
    {   
       // GameObject.Find returns null when no active object is named Fade, so GetComponent would
       // then throw and no scene would load.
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
    private void OffAnimalAttaking()
    {
        BearAttacktocar.ischecked = false;
        LionAttacktocar.ischecked = false;
        ElephantAttacktocar.ischecked = false;
        WolfAttacktocar.ischecked = false;
    }
}
