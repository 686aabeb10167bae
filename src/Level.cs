/*
 * Drives a paged level-select screen. There are twenty page objects, and for paging and button
 * display the current page is the lowest-numbered one that is active in the hierarchy.
 * NextLevelButton and BackLevelButton step the current page forward and back. Every frame, Update
 * makes the two arrows and the twenty per-page button objects follow that current page, while
 * Start unlocks the level buttons once from saved PlayerPrefs keys. Choosing a level saves its
 * number under Levelnumber, calls beginfade(1) on the Fade object and loads Scene1 four seconds
 * later. BacktoGarageSelection does the same without saving anything and loads GarageSelection
 * after three seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

/// <summary>
/// None of the public references is checked for null. If a branch that is reached reads an
/// unassigned field, that call throws, and for the methods run from Update this repeats every
/// frame.
/// </summary>
public class Level : MonoBehaviour
{
    //Level Sceleton:
    public Button arrowRight;
    /// <summary>
    /// arrowRight above and arrowLeft are only made interactable or not; they are never hidden.
    /// ArrowActiveDeactive rewrites both flags every frame, so a value set on them from anywhere
    /// else lasts at most until this component's next Update.
    /// </summary>
    public Button arrowLeft;
    /// <summary>
    /// Level1 to Level20 are the pages. The paging and button methods scan them from 1 upward and
    /// act on the first one whose activeInHierarchy is true. ArrowActiveDeactive is the exception:
    /// it looks only at Level1 and then Level20. activeInHierarchy is false when the object or any
    /// parent is inactive, so a page switched on with SetActive(true) under an inactive parent is
    /// not treated as current.
    /// </summary>
    public GameObject Level1;
    public GameObject Level2;
    public GameObject Level3;
    public GameObject Level4;
    public GameObject Level5;
    public GameObject Level6;
    public GameObject Level7;
    public GameObject Level8;
    public GameObject Level9;
    public GameObject Level10;
    public GameObject Level11;
    public GameObject Level12;
    public GameObject Level13;
    public GameObject Level14;
    public GameObject Level15;
    public GameObject Level16;
    public GameObject Level17;
    public GameObject Level18;
    public GameObject Level19;
    /// <summary>
    /// Level20 is the end of the chain. NextLevelButton has no branch for it, so a forward step
    /// from there changes nothing. It is the only page besides Level1 that ArrowActiveDeactive
    /// checks by name.
    /// </summary>
    public GameObject Level20;

    /// <summary>
    /// btnLevel1 to btnLevel20 are the level buttons. This class sets only their interactable flag,
    /// and only to true, once in Start through InteractableLevelButtons. A button that is not
    /// unlocked keeps whatever interactable value it already had.
    /// </summary>
    public Button btnLevel1;
    public Button btnLevel2;
    public Button btnLevel3;
    public Button btnLevel4;
    public Button btnLevel5;
    public Button btnLevel6;
    public Button btnLevel7;
    public Button btnLevel8;
    public Button btnLevel9;
    public Button btnLevel10;
    public Button btnLevel11;
    public Button btnLevel12;
    public Button btnLevel13;
    public Button btnLevel14;
    public Button btnLevel15;
    public Button btnLevel16;
    public Button btnLevel17;
    public Button btnLevel18;
    public Button btnLevel19;
    /// <summary>
    /// btnLevel20 is unlocked by the saved key Level20 alone. Which branch of
    /// InteractableLevelButtons reaches it depends on the lowest key from Level2 upward that equals
    /// 1, but every branch in that chain ends with the Level20 check.
    /// </summary>
    public Button btnLevel20;

    /// <summary>
    /// btnGameobjectLevel1 to btnGameobjectLevel20 are whole objects switched on and off, unlike
    /// the btnLevel fields, whose interactable flag is changed. While any page is active,
    /// LevelButtonOnOff keeps the one whose number matches the current page active and the other
    /// nineteen inactive.
    /// </summary>
    public GameObject btnGameobjectLevel1;
    public GameObject btnGameobjectLevel2;
    public GameObject btnGameobjectLevel3;
    public GameObject btnGameobjectLevel4;
    public GameObject btnGameobjectLevel5;
    public GameObject btnGameobjectLevel6;
    public GameObject btnGameobjectLevel7;
    public GameObject btnGameobjectLevel8;
    public GameObject btnGameobjectLevel9;
    public GameObject btnGameobjectLevel10;
    public GameObject btnGameobjectLevel11;
    public GameObject btnGameobjectLevel12;
    public GameObject btnGameobjectLevel13;
    public GameObject btnGameobjectLevel14;
    public GameObject btnGameobjectLevel15;
    public GameObject btnGameobjectLevel16;
    public GameObject btnGameobjectLevel17;
    public GameObject btnGameobjectLevel18;
    public GameObject btnGameobjectLevel19;
    /// <summary>
    /// When no page is active in the hierarchy, LevelButtonOnOff writes none of these twenty
    /// objects. They keep whatever state the last frame with an active page, or the scene itself,
    /// gave them.
    /// </summary>
    public GameObject btnGameobjectLevel20;

    // Start is called before the first frame update
    void Start()
    {
        // Runs once when the component first starts, so the unlocked buttons reflect the
        // PlayerPrefs values at that moment. Keys saved later while this scene stays loaded are
        // not picked up until Start runs again, for example after the scene is loaded anew.
        InteractableLevelButtons();
    }

    // Update is called once per frame
    void Update()
    {
        // Called every frame rather than from the paging methods, so the arrows also follow page
        // changes made by any other code. After NextLevelButton or BackLevelButton switch pages,
        // the arrows catch up by this component's next Update.
        ArrowActiveDeactive();
        // Runs after the arrow update in the same frame. The two do not affect each other, because
        // each only reads the page objects and writes its own set of buttons.
        LevelButtonOnOff();
    }

    /// <summary>
    /// This is the public entry point, and levelNumber is stored exactly as passed. Nothing here limits it to
    /// 1 to 20, so the stored number is whatever the caller supplies, for example a button's
    /// OnClick argument. A second call during the wait overwrites Levelnumber with the newer value
    /// and starts another timer.
    /// </summary>
    public void level_start(int levelNumber)
    {
        // Fade
        {
            // The number is written before anything that can fail. If no active object named Fade
            // exists and the next line throws, Levelnumber has already changed but no scene load
            // is scheduled. The value can be read back with PlayerPrefs.GetInt at once; Unity
            // writes it to disk on PlayerPrefs.Save or a normal quit.
            PlayerPrefs.SetInt("Levelnumber", levelNumber);
            // GameObject.Find searches only active objects and returns the first one with that
            // exact name. If none is found, calling GetComponent on the null result throws a
            // NullReferenceException. If the object has no fadeing component, the beginfade call
            // throws the same way.
            GameObject.Find("Fade").GetComponent<fadeing>().beginfade(1);
            // The float literal 4.0f selects the private IEnumerator overload of the same name
            // instead of the int method. The coroutine belongs to this component, so if this
            // GameObject is deactivated or destroyed during the wait, it stops without loading.
            StartCoroutine(level_start(4.0f));
        }
    }

    /// <summary>
    /// Shares its name with the public entry and differs only in parameter type. An integer
    /// argument such as 4 would bind to the void int overload instead, and the StartCoroutine call
    /// would no longer compile.
    /// </summary>
    IEnumerator level_start(float waitTime)
    {
        // WaitForSeconds counts scaled time. With Time.timeScale at 0.5 the four seconds last 8
        // real seconds, and at 0 the wait never ends, so the scene is never loaded.
        yield return new WaitForSeconds(waitTime);
        // Loads by scene name in single mode, which replaces the currently loaded scenes; Scene1
        // has to be in the build settings for the load to succeed. If level_start ran twice within
        // four seconds, the first timer to end triggers this load, while Levelnumber already holds
        // the later number.
        SceneManager.LoadScene("Scene1");
    }

    /// <summary>
    /// The order of the tests matters at the edges. If Level1 and Level20 were both active, the
    /// Level1 branch wins and the left arrow stays off. With page 5 and page 20 active but not page
    /// 1, the Level20 branch turns the right arrow off even though NextLevelButton would still move
    /// page 5.
    /// </summary>
    void ArrowActiveDeactive()
    {
        //Pfeil rechts anzeigen und Pfeil links ausschalten im Vergleich zu Level1
        if(Level1.activeInHierarchy == true)
        {
            // BackLevelButton has no branch for Level1 either, so on page 1 a backward step
            // changes nothing.
            arrowRight.interactable = true;
            arrowLeft.interactable = false;
        }
        //Pfeil rechts ausschalten und Pfeil links anzeigen im vergleich zu Level20
        else if (Level20.activeInHierarchy == true)
        {
            // NextLevelButton likewise has no branch for Level20. This test is reached only when
            // Level1 is not active in the hierarchy.
            arrowRight.interactable = false;
            arrowLeft.interactable = true;
        }
        //Pfeil rechts und links anzeigen im Vergleich zu den restlichen Leveln
        else
        {
            // Reached for pages 2 to 19, and also when no page is active at all. In that case both
            // arrows are interactable, although NextLevelButton and BackLevelButton would change
            // nothing.
            arrowRight.interactable = true;
            arrowLeft.interactable = true;
        }
    }

    //Switch to the next level
    public void NextLevelButton()
    {
        // The else-if chain limits a call to one step. After Level1 is turned off and Level2 on,
        // Level2 reads as active at once, so separate if statements would carry the page on to 3,
        // then 4, and so on up to 20 in a single call. Only the lowest active page among 1 to 19
        // moves. With page 20 current, or no page active, nothing changes.
        if (Level1.activeInHierarchy == true)
        {
            // Turning a page off leaves the activeSelf flags of its children untouched, so its
            // contents reappear in the same state when the page is shown again.
            Level1.SetActive(false);
            Level2.SetActive(true);
        }
        else if (Level2.activeInHierarchy == true)
        {
            Level2.SetActive(false);
            Level3.SetActive(true);
        }
        else if (Level3.activeInHierarchy == true)
        {
            Level3.SetActive(false);
            Level4.SetActive(true);
        }
        else if (Level4.activeInHierarchy == true)
        {
            Level4.SetActive(false);
            Level5.SetActive(true);
        }
        else if (Level5.activeInHierarchy == true)
        {
            Level5.SetActive(false);
            Level6.SetActive(true);
        }
        else if (Level6.activeInHierarchy == true)
        {
            Level6.SetActive(false);
            Level7.SetActive(true);
        }
        else if (Level7.activeInHierarchy == true)
        {
            Level7.SetActive(false);
            Level8.SetActive(true);
        }
        else if (Level8.activeInHierarchy == true)
        {
            Level8.SetActive(false);
            Level9.SetActive(true);
        }
        else if (Level9.activeInHierarchy == true)
        {
            Level9.SetActive(false);
            Level10.SetActive(true);
        }
        else if (Level10.activeInHierarchy == true)
        {
            Level10.SetActive(false);
            // Page 10 moves to 11 only when pages 1 to 9 all test inactive. If page 3 were also
            // active, a call would move page 3 to 4 and leave page 10 as it is. Extra active pages
            // stay active until a step reaches them.
            Level11.SetActive(true);
        }
        else if (Level11.activeInHierarchy == true)
        {
            Level11.SetActive(false);
            Level12.SetActive(true);
        }
        else if (Level12.activeInHierarchy == true)
        {
            Level12.SetActive(false);
            Level13.SetActive(true);
        }
        else if (Level13.activeInHierarchy == true)
        {
            Level13.SetActive(false);
            Level14.SetActive(true);
        }
        else if (Level14.activeInHierarchy == true)
        {
            Level14.SetActive(false);
            Level15.SetActive(true);
        }
        else if (Level15.activeInHierarchy == true)
        {
            Level15.SetActive(false);
            Level16.SetActive(true);
        }
        else if (Level16.activeInHierarchy == true)
        {
            Level16.SetActive(false);
            Level17.SetActive(true);
        }
        else if (Level17.activeInHierarchy == true)
        {
            Level17.SetActive(false);
            Level18.SetActive(true);
        }
        else if (Level18.activeInHierarchy == true)
        {
            Level18.SetActive(false);
            Level19.SetActive(true);
        }
        else if (Level19.activeInHierarchy == true)
        {
            // The last forward step. Afterwards Level20 is current, ArrowActiveDeactive disables
            // arrowRight on its next run, and later calls find no matching branch because the
            // chain stops at Level19.
            Level19.SetActive(false);
            Level20.SetActive(true);
        }
    }

    //Switch to the previous level
    public void BackLevelButton()
    {
        // Mirrors NextLevelButton, scanning from Level2 upward; the first active page among 2 to
        // 20 steps down by one. Because the scan runs upward while pages move down, the newly
        // activated page has already been passed. The else-if therefore matters only when several
        // pages are active, where it moves just the lowest of them.
        if (Level2.activeInHierarchy == true)
        {
            Level2.SetActive(false);
            // Example: with only page 2 active, the first test matches, page 2 is hidden and page
            // 1 shown, and the remaining tests are skipped. On this component's next Update,
            // ArrowActiveDeactive turns arrowLeft off and LevelButtonOnOff shows
            // btnGameobjectLevel1.
            Level1.SetActive(true);
        }
        else if (Level3.activeInHierarchy == true)
        {
            Level3.SetActive(false);
            Level2.SetActive(true);
        }
        else if (Level4.activeInHierarchy == true)
        {
            Level4.SetActive(false);
            Level3.SetActive(true);
        }
        else if (Level5.activeInHierarchy == true)
        {
            Level5.SetActive(false);
            Level4.SetActive(true);
        }
        else if (Level6.activeInHierarchy == true)
        {
            Level6.SetActive(false);
            Level5.SetActive(true);
        }
        else if (Level7.activeInHierarchy == true)
        {
            Level7.SetActive(false);
            Level6.SetActive(true);
        }
        else if (Level8.activeInHierarchy == true)
        {
            Level8.SetActive(false);
            Level7.SetActive(true);
        }
        else if (Level9.activeInHierarchy == true)
        {
            Level9.SetActive(false);
            Level8.SetActive(true);
        }
        else if (Level10.activeInHierarchy == true)
        {
            Level10.SetActive(false);
            Level9.SetActive(true);
        }
        else if (Level11.activeInHierarchy == true)
        {
            Level11.SetActive(false);
            Level10.SetActive(true);
        }
        else if (Level12.activeInHierarchy == true)
        {
            Level12.SetActive(false);
            Level11.SetActive(true);
        }
        else if (Level13.activeInHierarchy == true)
        {
            Level13.SetActive(false);
            Level12.SetActive(true);
        }
        else if (Level14.activeInHierarchy == true)
        {
            Level14.SetActive(false);
            Level13.SetActive(true);
        }
        else if (Level15.activeInHierarchy == true)
        {
            Level15.SetActive(false);
            Level14.SetActive(true);
        }
        else if (Level16.activeInHierarchy == true)
        {
            Level16.SetActive(false);
            Level15.SetActive(true);
        }
        else if (Level17.activeInHierarchy == true)
        {
            Level17.SetActive(false);
            Level16.SetActive(true);
        }
        else if (Level18.activeInHierarchy == true)
        {
            Level18.SetActive(false);
            Level17.SetActive(true);
        }
        else if (Level19.activeInHierarchy == true)
        {
            Level19.SetActive(false);
            Level18.SetActive(true);
        }
        else if (Level20.activeInHierarchy == true)
        {
            // Reached only when pages 2 to 19 all test inactive, so page 20 steps back to 19 only
            // when no lower page from 2 up is active.
            Level20.SetActive(false);
            Level19.SetActive(true);
        }
    }

    /// <summary>
    /// Public, and also run from Update every frame. It finds the lowest active page with the same
    /// ascending scan as NextLevelButton and writes all twenty btnGameobjectLevel objects. While a
    /// page is active, any SetActive made elsewhere on these objects is therefore undone on the
    /// next frame.
    /// </summary>
    public void LevelButtonOnOff()
    {
        // Each branch writes all twenty objects rather than only the two that changed, so no
        // record of the previous page is needed; the result depends only on which page is current
        // now. Example: with pages 4 and 9 both active, the Level4 branch runs and only
        // btnGameobjectLevel4 stays shown.
        if (Level1.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(true);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level2.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(true);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level3.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(true);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level4.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(true);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level5.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(true);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level6.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(true);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level7.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            // Example: after NextLevelButton moves page 6 to page 7, this branch is the first
            // match on the following Update. It hides btnGameobjectLevel6 and shows
            // btnGameobjectLevel7.
            btnGameobjectLevel7.SetActive(true);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level8.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(true);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level9.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(true);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level10.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(true);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level11.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(true);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level12.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(true);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level13.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(true);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level14.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(true);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level15.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(true);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level16.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(true);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level17.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(true);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level18.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(true);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level19.activeInHierarchy == true)
        {
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(true);
            btnGameobjectLevel20.SetActive(false);
        }
        else if (Level20.activeInHierarchy == true)
        {
            // Last branch. If no page is active at all, none of the twenty tests match and the
            // method returns without changing anything.
            btnGameobjectLevel1.SetActive(false);
            btnGameobjectLevel2.SetActive(false);
            btnGameobjectLevel3.SetActive(false);
            btnGameobjectLevel4.SetActive(false);
            btnGameobjectLevel5.SetActive(false);
            btnGameobjectLevel6.SetActive(false);
            btnGameobjectLevel7.SetActive(false);
            btnGameobjectLevel8.SetActive(false);
            btnGameobjectLevel9.SetActive(false);
            btnGameobjectLevel10.SetActive(false);
            btnGameobjectLevel11.SetActive(false);
            btnGameobjectLevel12.SetActive(false);
            btnGameobjectLevel13.SetActive(false);
            btnGameobjectLevel14.SetActive(false);
            btnGameobjectLevel15.SetActive(false);
            btnGameobjectLevel16.SetActive(false);
            btnGameobjectLevel17.SetActive(false);
            btnGameobjectLevel18.SetActive(false);
            btnGameobjectLevel19.SetActive(false);
            btnGameobjectLevel20.SetActive(true);
        }
    }

    /// <summary>
    /// Sets btnLevel1 interactable unconditionally, and every other btnLevel n interactable exactly
    /// when PlayerPrefs.GetInt("Level" + n) returns 1. The outer else-if chain picks the lowest
    /// such n from 2 to 20, and that branch then tests every higher key on its own. The combined
    /// effect is the same as testing all nineteen keys one by one. A missing key reads as 0, and
    /// any value other than 1 leaves its button untouched.
    /// </summary>
    void InteractableLevelButtons()
    {
        //ersten Button einschalten
        btnLevel1.interactable = true;

        //2 ist überschrieben
        if (PlayerPrefs.GetInt("Level2") == 1)
        {
            // This branch runs when key Level2 equals 1. The tests inside are separate ifs, not
            // else-ifs, so a 0 at Level3 does not stop Level4 to Level20 from being unlocked.
            // Unlocks need not be contiguous: with keys 2 and 7 set to 1, only buttons 1, 2 and 7
            // are enabled.
            btnLevel2.interactable = true;
            if (PlayerPrefs.GetInt("Level3") == 1)
            {
                btnLevel3.interactable = true;
            }

            if (PlayerPrefs.GetInt("Level4") == 1)
            {
                btnLevel4.interactable = true;
            }

            if (PlayerPrefs.GetInt("Level5") == 1)
            {
                btnLevel5.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level6") == 1)
            {
                btnLevel6.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level7") == 1)
            {
                btnLevel7.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level8") == 1)
            {
                btnLevel8.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level9") == 1)
            {
                btnLevel9.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level10") == 1)
            {
                btnLevel10.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level11") == 1)
            {
                btnLevel11.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level12") == 1)
            {
                btnLevel12.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level13") == 1)
            {
                btnLevel13.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level14") == 1)
            {
                btnLevel14.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level15") == 1)
            {
                btnLevel15.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level16") == 1)
            {
                btnLevel16.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //3 ist überschrieben
        else if (PlayerPrefs.GetInt("Level3") == 1)
        {
            // Reached only when Level2 is not 1. Example: Level2 = 0, Level3 = 1, Level4 = 0,
            // Level5 = 1. This branch enables btnLevel3, skips 4, enables 5, then tests 6 to 20,
            // leaving buttons 1, 3 and 5 interactable.
            btnLevel3.interactable = true;
            if (PlayerPrefs.GetInt("Level4") == 1)
            {
                btnLevel4.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level5") == 1)
            {
                btnLevel5.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level6") == 1)
            {
                btnLevel6.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level7") == 1)
            {
                btnLevel7.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level8") == 1)
            {
                btnLevel8.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level9") == 1)
            {
                btnLevel9.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level10") == 1)
            {
                btnLevel10.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level11") == 1)
            {
                btnLevel11.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level12") == 1)
            {
                btnLevel12.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level13") == 1)
            {
                btnLevel13.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level14") == 1)
            {
                btnLevel14.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level15") == 1)
            {
                btnLevel15.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level16") == 1)
            {
                btnLevel16.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //4 ist überschrieben
        else if (PlayerPrefs.GetInt("Level4") == 1)
        {
            // Reached only when neither Level2 nor Level3 holds 1. From here on, each later branch
            // enables its own button and then tests the keys above it, one key fewer than the
            // branch before.
            btnLevel4.interactable = true;
            if (PlayerPrefs.GetInt("Level5") == 1)
            {
                btnLevel5.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level6") == 1)
            {
                btnLevel6.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level7") == 1)
            {
                btnLevel7.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level8") == 1)
            {
                btnLevel8.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level9") == 1)
            {
                btnLevel9.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level10") == 1)
            {
                btnLevel10.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level11") == 1)
            {
                btnLevel11.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level12") == 1)
            {
                btnLevel12.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level13") == 1)
            {
                btnLevel13.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level14") == 1)
            {
                btnLevel14.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level15") == 1)
            {
                btnLevel15.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level16") == 1)
            {
                btnLevel16.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //5 ist überschrieben
        else if (PlayerPrefs.GetInt("Level5") == 1)
        {
            // Each test is for equality with 1, so a stored value of 2 at Level2 to Level4 does
            // not count. Example: with Level5 = 1 and nothing else set, this branch runs and
            // buttons 1 and 5 end up interactable.
            btnLevel5.interactable = true;
            if (PlayerPrefs.GetInt("Level6") == 1)
            {
                btnLevel6.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level7") == 1)
            {
                btnLevel7.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level8") == 1)
            {
                btnLevel8.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level9") == 1)
            {
                btnLevel9.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level10") == 1)
            {
                btnLevel10.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level11") == 1)
            {
                btnLevel11.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level12") == 1)
            {
                btnLevel12.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level13") == 1)
            {
                btnLevel13.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level14") == 1)
            {
                btnLevel14.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level15") == 1)
            {
                btnLevel15.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level16") == 1)
            {
                btnLevel16.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //6 ist überschrieben
        else if (PlayerPrefs.GetInt("Level6") == 1)
        {
            // Whichever branch matches, each of the nineteen keys Level2 to Level20 is read
            // exactly once per call. Keys below the match are read by the failing outer tests, the
            // matching key by its own test, and the keys above it by the inner tests. With Level6
            // as the lowest key at 1, that is keys 2 to 5 outside, 6 here, and 7 to 20 inside.
            btnLevel6.interactable = true;
            if (PlayerPrefs.GetInt("Level7") == 1)
            {
                btnLevel7.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level8") == 1)
            {
                btnLevel8.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level9") == 1)
            {
                btnLevel9.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level10") == 1)
            {
                btnLevel10.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level11") == 1)
            {
                btnLevel11.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level12") == 1)
            {
                btnLevel12.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level13") == 1)
            {
                btnLevel13.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level14") == 1)
            {
                btnLevel14.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level15") == 1)
            {
                btnLevel15.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level16") == 1)
            {
                btnLevel16.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //7 ist überschrieben
        else if (PlayerPrefs.GetInt("Level7") == 1)
        {
            // Only one outer branch runs. Once a lower key matches, this branch is never reached,
            // and key 7 and above are handled by the inner tests of that lower branch instead.
            btnLevel7.interactable = true;
            if (PlayerPrefs.GetInt("Level8") == 1)
            {
                btnLevel8.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level9") == 1)
            {
                btnLevel9.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level10") == 1)
            {
                btnLevel10.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level11") == 1)
            {
                btnLevel11.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level12") == 1)
            {
                btnLevel12.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level13") == 1)
            {
                btnLevel13.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level14") == 1)
            {
                btnLevel14.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level15") == 1)
            {
                btnLevel15.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level16") == 1)
            {
                btnLevel16.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //8 ist überschrieben
        else if (PlayerPrefs.GetInt("Level8") == 1)
        {
            btnLevel8.interactable = true;
            if (PlayerPrefs.GetInt("Level9") == 1)
            {
                btnLevel9.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level10") == 1)
            {
                btnLevel10.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level11") == 1)
            {
                btnLevel11.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level12") == 1)
            {
                btnLevel12.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level13") == 1)
            {
                btnLevel13.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level14") == 1)
            {
                btnLevel14.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level15") == 1)
            {
                btnLevel15.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level16") == 1)
            {
                btnLevel16.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //9 ist überschrieben
        else if (PlayerPrefs.GetInt("Level9") == 1)
        {
            btnLevel9.interactable = true;
            if (PlayerPrefs.GetInt("Level10") == 1)
            {
                btnLevel10.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level11") == 1)
            {
                btnLevel11.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level12") == 1)
            {
                btnLevel12.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level13") == 1)
            {
                btnLevel13.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level14") == 1)
            {
                btnLevel14.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level15") == 1)
            {
                btnLevel15.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level16") == 1)
            {
                btnLevel16.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //10 ist überschrieben
        else if (PlayerPrefs.GetInt("Level10") == 1)
        {
            // Example: keys 10, 12 and 20 are 1 and all others are absent. The tests for 2 to 9
            // read 0, this branch enables btnLevel10, skips 11, enables 12, skips 13 to 19 and
            // enables 20, giving buttons 1, 10, 12 and 20.
            btnLevel10.interactable = true;
            if (PlayerPrefs.GetInt("Level11") == 1)
            {
                btnLevel11.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level12") == 1)
            {
                btnLevel12.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level13") == 1)
            {
                btnLevel13.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level14") == 1)
            {
                btnLevel14.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level15") == 1)
            {
                btnLevel15.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level16") == 1)
            {
                btnLevel16.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //11 ist überschrieben
        else if (PlayerPrefs.GetInt("Level11") == 1)
        {
            btnLevel11.interactable = true;
            if (PlayerPrefs.GetInt("Level12") == 1)
            {
                btnLevel12.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level13") == 1)
            {
                btnLevel13.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level14") == 1)
            {
                btnLevel14.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level15") == 1)
            {
                btnLevel15.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level16") == 1)
            {
                btnLevel16.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //12 ist überschrieben
        else if (PlayerPrefs.GetInt("Level12") == 1)
        {
            btnLevel12.interactable = true;
            if (PlayerPrefs.GetInt("Level13") == 1)
            {
                btnLevel13.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level14") == 1)
            {
                btnLevel14.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level15") == 1)
            {
                btnLevel15.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level16") == 1)
            {
                btnLevel16.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }
        //13 ist überschrieben
        else if (PlayerPrefs.GetInt("Level13") == 1)
        {
            btnLevel13.interactable = true;
            if (PlayerPrefs.GetInt("Level14") == 1)
            {
                btnLevel14.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level15") == 1)
            {
                btnLevel15.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level16") == 1)
            {
                btnLevel16.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //14 ist überschrieben
        else if (PlayerPrefs.GetInt("Level14") == 1)
        {
            btnLevel14.interactable = true;
            if (PlayerPrefs.GetInt("Level15") == 1)
            {
                btnLevel15.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level16") == 1)
            {
                btnLevel16.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //15 ist überschrieben
        else if (PlayerPrefs.GetInt("Level15") == 1)
        {
            // Example near the upper end: keys 15 and 18 are 1 while 2 to 14 are not. This branch
            // enables 15, skips 16 and 17, enables 18, and skips 19 and 20.
            btnLevel15.interactable = true;
            if (PlayerPrefs.GetInt("Level16") == 1)
            {
                btnLevel16.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //16 ist überschrieben
        else if (PlayerPrefs.GetInt("Level16") == 1)
        {
            btnLevel16.interactable = true;
            if (PlayerPrefs.GetInt("Level17") == 1)
            {
                btnLevel17.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }


        //17 ist überschrieben
        else if (PlayerPrefs.GetInt("Level17") == 1)
        {
            btnLevel17.interactable = true;
            if (PlayerPrefs.GetInt("Level18") == 1)
            {
                btnLevel18.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //18 ist überschrieben
        else if (PlayerPrefs.GetInt("Level18") == 1)
        {
            btnLevel18.interactable = true;
            if (PlayerPrefs.GetInt("Level19") == 1)
            {
                btnLevel19.interactable = true;
            }
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //19 ist überschrieben
        else if (PlayerPrefs.GetInt("Level19") == 1)
        {
            // Reached only when keys 2 to 18 are all other than 1; after this branch's own button,
            // only Level20 remains to test.
            btnLevel19.interactable = true;
            if (PlayerPrefs.GetInt("Level20") == 1)
            {
                btnLevel20.interactable = true;
            }
        }

        //20 ist überschrieben
        else if (PlayerPrefs.GetInt("Level20") == 1)
        {
            // Final branch. When Level20 is the only key from 2 upward that equals 1, buttons 1
            // and 20 are interactable. When no key equals 1, no branch runs and btnLevel1 is the
            // only button this method changed.
            btnLevel20.interactable = true;
        }


    }

    /// <summary>
    /// Leaves the level selection without touching Levelnumber or any other saved key. Like
    /// level_start, it calls beginfade(1) on the Fade object's fadeing component, but it waits 3
    /// seconds instead of 4. Repeated calls each start another timer, and the first to finish loads
    /// GarageSelection.
    /// </summary>
    public void BacktoGarageSelection()
    {
        // Fade
        {
            // If no active object named Fade with a fadeing component is found, this line throws
            // before any timer starts, so no scene change follows.
            GameObject.Find("Fade").GetComponent<fadeing>().beginfade(1);
            // The float literal 3.0f picks the IEnumerator overload. The two methods share a name
            // and are told apart only by their parameter lists.
            StartCoroutine(BacktoGarageSelection(3.0f));
        }
    }

    /// <summary>
    /// The coroutine is owned by this component, so deactivating or destroying this GameObject
    /// during the wait cancels the scene change.
    /// </summary>
    IEnumerator BacktoGarageSelection(float waitTime)
    {
        // Also counts scaled time: at Time.timeScale 0.5 this takes 6 real seconds, and at 0 it
        // never completes. If level_start was also called, whichever wait ends first decides which
        // scene loads; level_start's wait is one second longer.
        yield return new WaitForSeconds(waitTime);
        // Loads by name in single mode, replacing the current scenes; GarageSelection has to be in
        // the build settings for the load to succeed.
        SceneManager.LoadScene("GarageSelection");
    }
}
