/*
 * Drives a timed intro sequence for whichever of twenty level objects is active, and lets buttons
 * reopen that level's info canvas afterwards. Start begins a coroutine chain: the level canvas and
 * instruction note are shown, then hidden about 4.5 seconds later. Next, a level camera replaces
 * the car camera and car canvas for 13 seconds. When the car view returns, a conversation box is
 * shown for 4 seconds, which arms a flag that Update polls. On level1 only, that flag starts two
 * more 4-second message boxes. Every lookup walks level1 to level20 in order and acts on the first
 * active match, so at most one level's objects change per call.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ActivateCameraLevels : MonoBehaviour 
{
	/// <summary>
	/// Level roots set in the Inspector. A level counts as current when activeInHierarchy is true,
	/// meaning it and all its parents are active. If several are active, the lowest number wins
	/// everywhere in this class.
	/// </summary>
	public GameObject level1;
	public GameObject level2;
	public GameObject level3;
	public GameObject level4;
	public GameObject level5;
	public GameObject level6;
	public GameObject level7;
	public GameObject level8;
	public GameObject level9;
	public GameObject level10;
	public GameObject level11;
	public GameObject level12;
	public GameObject level13;
	public GameObject level14;
	public GameObject level15;
	public GameObject level16;
	public GameObject level17;
	public GameObject level18;
	public GameObject level19;
	public GameObject level20;


	/// <summary>
	/// Per-level cameras, matched to the level fields by number. ActiveCamera turns one on, and
	/// WaitForItCarStart turns the first active one back off.
	/// </summary>
	public GameObject cameralevel1;
	public GameObject cameralevel2;
	public GameObject cameralevel3;
	public GameObject cameralevel4;
	public GameObject cameralevel5;

	public GameObject cameralevel6;
	public GameObject cameralevel7;
	public GameObject cameralevel8;
	public GameObject cameralevel9;
	public GameObject cameralevel10;

	public GameObject cameralevel11;
	public GameObject cameralevel12;
	public GameObject cameralevel13;
	public GameObject cameralevel14;
	public GameObject cameralevel15;

	public GameObject cameralevel16;
	public GameObject cameralevel17;
	public GameObject cameralevel18;
	public GameObject cameralevel19;
	public GameObject cameralevel20;

	/// <summary>
	/// Per-level canvases, matched by number. They are shown at start, hidden when the camera phase
	/// begins, and toggled by InfoButton and closeButton.
	/// </summary>
	public GameObject level1Canvas;
	public GameObject level2Canvas;
	public GameObject level3Canvas;
	public GameObject level4Canvas;
	public GameObject level5Canvas;
	public GameObject level6Canvas;
	public GameObject level7Canvas;
	public GameObject level8Canvas;
	public GameObject level9Canvas;
	public GameObject level10Canvas;
	public GameObject level11Canvas;
	public GameObject level12Canvas;
	public GameObject level13Canvas;
	public GameObject level14Canvas;
	public GameObject level15Canvas;
	public GameObject level16Canvas;
	public GameObject level17Canvas;
	public GameObject level18Canvas;
	public GameObject level19Canvas;
	public GameObject level20Canvas;

	/// <summary>
	/// Becomes true once the intro canvas has been hidden. It stays true, and from then on
	/// closeButton also restores the car canvas.
	/// </summary>
	bool carStartCheckis;


	public GameObject noteUseInstruction;

	/// <summary>
	/// Shown for the whole camera phase and hidden again when the car view returns.
	/// </summary>
	public GameObject CameraLevelCanvas;


	/// <summary>
	/// Hidden while a level camera is showing and re-enabled after 13 seconds. InfoButton and
	/// closeButton also toggle the car canvas.
	/// </summary>
	public GameObject RCCCarCamera;

	public GameObject RCCarCanvas;

	/// <summary>
	/// Set by OffCameraConversationBox; together with coversationInt it gates the level1-only
	/// control message in Update.
	/// </summary>
	bool conversationCheck;

	/// <summary>
	/// Defaults to 0. It is 1 once the camera conversation closes, and 2 after the control message
	/// has started, so that message runs at most once per component.
	/// </summary>
	int coversationInt;
	public GameObject CameraConversation;
	public GameObject ChangeControlConversation;
	public GameObject InfoBtnConversation;


	/// <summary>
	/// Waits 0 seconds before the first step, so the intro begins from the coroutine rather than
	/// inline in Start.
	/// </summary>
	void Start () 
	{
		StartCoroutine (StartWait(0f));
	}
	/// <summary>
	/// Polls every frame because the control message depends on both the flags and on level1 being
	/// active.
	/// </summary>
	void Update(){
		CoversationOnOff ();
	}

	void CoversationOnOff(){
		// The check becomes true about 21.5 seconds after Start: 0.5 + 4 + 13 + 4. Setting
		// coversationInt to 2 first stops later frames from starting a second message.
		if (conversationCheck && coversationInt == 1 && level1.activeInHierarchy) {
			coversationInt = 2;
			ChangeControlConversation.SetActive (true);
			StartCoroutine (OffControlBox (4f));
		}
	}

	/// <summary>
	/// First link of the chain. The intro canvas is shown immediately, and the task-screen step
	/// follows 0.5 seconds later.
	/// </summary>
	IEnumerator StartWait(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		LevelStartCanvasOn ();
		StartCoroutine (ShowTaskScreen(0.5f));

	}
	/// <summary>
	/// The log call only writes to the console and has no effect on the sequence.
	/// </summary>
	IEnumerator ShowTaskScreen(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		Debug.Log("GoingGood");
		ActivateTaskScreen ();
	}
	/// <summary>
	/// Holds the intro canvas on screen for 4 more seconds. Example: shown at about 0 seconds,
	/// hidden at about 4.5 seconds.
	/// </summary>
	void ActivateTaskScreen()
	{
		StartCoroutine (WaitForItStartLevel (4f));
	}
	IEnumerator WaitForItStartLevel(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		DisactivateTaskScreen ();
	}
	/// <summary>
	/// Hides the intro canvas before the camera phase starts, so the two overlays never show
	/// together during the sequence.
	/// </summary>
	void DisactivateTaskScreen()
	{
		LevelStartCanvasOff ();	
		// Set before ActiveCamera, so a closeButton press during the 13-second camera phase
		// already re-enables the car canvas.
		carStartCheckis = true;
		ActiveCamera ();
	}

	/// <summary>
	/// Shows CameraLevelCanvas even when no level is active. In that case no camera is switched and
	/// no 13-second timer starts, so nothing in this class hides that canvas again.
	/// </summary>
	void ActiveCamera()
	{	
		CameraLevelCanvas.SetActive (true);
		// The same four steps repeat for each level. Only the camera object differs, and the first
		// active level decides which one is used.
		if (level1.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel1.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level2.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel2.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level3.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel3.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level4.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel4.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level5.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel5.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level6.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel6.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level7.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel7.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level8.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel8.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level9.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel9.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level10.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel10.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level11.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel11.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level12.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel12.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level13.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel13.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level14.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel14.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level15.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel15.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level16.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel16.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level17.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel17.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level18.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel18.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level19.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel19.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
		else if (level20.activeInHierarchy) 
		{
			RCCCarCamera.SetActive (false);
			RCCarCanvas.SetActive (false);
			cameralevel20.SetActive (true);
			StartCoroutine (WaitForItCarStart (13f));
		}
	}
	/// <summary>
	/// Restores the car view after the camera phase, then starts the 4-second conversation box.
	/// </summary>
	IEnumerator WaitForItCarStart(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		CameraLevelCanvas.SetActive (false);
		RCCCarCamera.SetActive (true);
		RCCarCanvas.SetActive (true);


		CameraConversation.SetActive (true);
		StartCoroutine (OffCameraConversationBox (4f));

		// Turns off the first active level camera in numeric order. It checks the camera objects
		// themselves, not the level roots.
		if (cameralevel1.activeInHierarchy) 
		{
			cameralevel1.SetActive (false);
		} 
		else if (cameralevel2.activeInHierarchy) 
		{
			cameralevel2.SetActive (false);
		} 
		else if (cameralevel3.activeInHierarchy) 
		{
			cameralevel3.SetActive (false);
		} 
		else if (cameralevel4.activeInHierarchy) 
		{
			cameralevel4.SetActive (false);
		} 
		else if (cameralevel5.activeInHierarchy) 
		{
			cameralevel5.SetActive (false);
		} 
		else if (cameralevel6.activeInHierarchy) 
		{
			cameralevel6.SetActive (false);
		} 
		else if (cameralevel7.activeInHierarchy) 
		{
			cameralevel7.SetActive (false);
		} 
		else if (cameralevel8.activeInHierarchy) 
		{
			cameralevel8.SetActive (false);
		} 
		else if (cameralevel9.activeInHierarchy) 
		{
			cameralevel9.SetActive (false);
		} 
		else if (cameralevel10.activeInHierarchy) 
		{
			cameralevel10.SetActive (false);
		} 
		else if (cameralevel11.activeInHierarchy) 
		{
			cameralevel11.SetActive (false);
		} 
		else if (cameralevel12.activeInHierarchy) 
		{
			cameralevel12.SetActive (false);
		} 
		else if (cameralevel13.activeInHierarchy) 
		{
			cameralevel13.SetActive (false);
		} 
		else if (cameralevel14.activeInHierarchy) 
		{
			cameralevel14.SetActive (false);
		} 
		else if (cameralevel15.activeInHierarchy) 
		{
			cameralevel15.SetActive (false);
		} 
		else if (cameralevel16.activeInHierarchy) 
		{
			cameralevel16.SetActive (false);
		} 
		else if (cameralevel17.activeInHierarchy) 
		{
			cameralevel17.SetActive (false);
		} 
		else if (cameralevel18.activeInHierarchy) 
		{
			cameralevel18.SetActive (false);
		} 
		else if (cameralevel19.activeInHierarchy) 
		{
			cameralevel19.SetActive (false);
		} 
		else if (cameralevel20.activeInHierarchy) 
		{
			cameralevel20.SetActive (false);
		}

	}
		/// <summary>
		/// Closes the camera conversation and arms the Update check. Example: if it starts at 17.5
		/// seconds, the flags are set at about 21.5 seconds.
		/// </summary>
		IEnumerator OffCameraConversationBox(float waitTime)
		{
			yield return new WaitForSeconds (waitTime);
			CameraConversation.SetActive (false);
			conversationCheck = true;
			coversationInt = 1;


		}

/// <summary>
/// Hands one message box over to the next: the control box closes after 4 seconds, then the
/// info-button box opens for another 4.
/// </summary>
IEnumerator OffControlBox(float waitTime)
		{
			yield return new WaitForSeconds (waitTime);
			ChangeControlConversation.SetActive (false);
			InfoBtnConversation.SetActive (true);
			StartCoroutine (OffinfoBox (4f));

		}
		/// <summary>
		/// Last link of the chain. Nothing starts after the info-button box is hidden.
		/// </summary>
		IEnumerator OffinfoBox(float waitTime)
		{
			yield return new WaitForSeconds (waitTime);
			InfoBtnConversation.SetActive (false);
		

		}

	
	/// <summary>
	/// Shows the note every time, but shows a level canvas only when one of the twenty levels is
	/// active.
	/// </summary>
	void LevelStartCanvasOn()
	{		noteUseInstruction.SetActive (true);
		if (level1.activeInHierarchy) 
		{
			level1Canvas.SetActive (true);
		} 
		else if (level2.activeInHierarchy) 
		{
			level2Canvas.SetActive (true);
		} 
		else if (level3.activeInHierarchy) 
		{
			level3Canvas.SetActive (true);
		} 
		else if (level4.activeInHierarchy) 
		{
			level4Canvas.SetActive (true);
		} 
		else if (level5.activeInHierarchy) 
		{
			level5Canvas.SetActive (true);
		} 
		else if (level6.activeInHierarchy) 
		{
			level6Canvas.SetActive (true);
		} 
		else if (level7.activeInHierarchy) 
		{
			level7Canvas.SetActive (true);
		} 
		else if (level8.activeInHierarchy) 
		{
			level8Canvas.SetActive (true);
		} 
		else if (level9.activeInHierarchy) 
		{
			level9Canvas.SetActive (true);
		} 
		else if (level10.activeInHierarchy) 
		{
			level10Canvas.SetActive (true);
		} 
		else if (level11.activeInHierarchy) 
		{
			level11Canvas.SetActive (true);
		} 
		else if (level12.activeInHierarchy) 
		{
			level12Canvas.SetActive (true);
		} 
		else if (level13.activeInHierarchy) 
		{
			level13Canvas.SetActive (true);
		} 
		else if (level14.activeInHierarchy) 
		{
			level14Canvas.SetActive (true);
		} 
		else if (level15.activeInHierarchy) 
		{
			level15Canvas.SetActive (true);
		} 
		else if (level16.activeInHierarchy) 
		{
			level16Canvas.SetActive (true);
		} 
		else if (level17.activeInHierarchy) 
		{
			level17Canvas.SetActive (true);
		} 
		else if (level18.activeInHierarchy) 
		{
			level18Canvas.SetActive (true);
		} 
		else if (level19.activeInHierarchy) 
		{
			level19Canvas.SetActive (true);
		} 
		else if (level20.activeInHierarchy) 
		{
			level20Canvas.SetActive (true);
		}
	}

	/// <summary>
	/// Mirrors LevelStartCanvasOn and picks the level the same way. If the active level changed in
	/// the meantime, a different canvas is hidden than the one shown.
	/// </summary>
	void LevelStartCanvasOff()
	{
		noteUseInstruction.SetActive (false);
		if (level1.activeInHierarchy) 
		{
			level1Canvas.SetActive (false);
		} 
		else if (level2.activeInHierarchy) 
		{
			level2Canvas.SetActive (false);
		} 
		else if (level3.activeInHierarchy) 
		{
			level3Canvas.SetActive (false);
		} 
		else if (level4.activeInHierarchy) 
		{
			level4Canvas.SetActive (false);
		} 
		else if (level5.activeInHierarchy) 
		{
			level5Canvas.SetActive (false);
		} 
		else if (level6.activeInHierarchy) 
		{
			level6Canvas.SetActive (false);
		} 
		else if (level7.activeInHierarchy) 
		{
			level7Canvas.SetActive (false);
		} 
		else if (level8.activeInHierarchy) 
		{
			level8Canvas.SetActive (false);
		} 
		else if (level9.activeInHierarchy) 
		{
			level9Canvas.SetActive (false);
		} 
		else if (level10.activeInHierarchy) 
		{
			level10Canvas.SetActive (false);
		} 
		else if (level11.activeInHierarchy) 
		{
			level11Canvas.SetActive (false);
		} 
		else if (level12.activeInHierarchy) 
		{
			level12Canvas.SetActive (false);
		} 
		else if (level13.activeInHierarchy) 
		{
			level13Canvas.SetActive (false);
		} 
		else if (level14.activeInHierarchy) 
		{
			level14Canvas.SetActive (false);
		} 
		else if (level15.activeInHierarchy) 
		{
			level15Canvas.SetActive (false);
		} 
		else if (level16.activeInHierarchy) 
		{
			level16Canvas.SetActive (false);
		} 
		else if (level17.activeInHierarchy) 
		{
			level17Canvas.SetActive (false);
		} 
		else if (level18.activeInHierarchy) 
		{
			level18Canvas.SetActive (false);
		} 
		else if (level19.activeInHierarchy) 
		{
			level19Canvas.SetActive (false);
		} 
		else if (level20.activeInHierarchy) 
		{
			level20Canvas.SetActive (false);
		}
	}
	/// <summary>
	/// Hides the canvas InfoButton opened. It searches the canvases themselves rather than the
	/// level roots, so it closes whichever level canvas is showing, first by number.
	/// </summary>
	public void closeButton()
	{
		// Before the intro finishes, the car canvas is left alone, because the sequence itself
		// manages it at that point.
		if (carStartCheckis) {
			RCCarCanvas.SetActive (true);
		}
		if (level1Canvas.activeInHierarchy) {
			level1Canvas.SetActive (false);
		} else if (level2Canvas.activeInHierarchy) {
			level2Canvas.SetActive (false);
		} else if (level3Canvas.activeInHierarchy) {
			level3Canvas.SetActive (false);
		} else if (level4Canvas.activeInHierarchy) {
			level4Canvas.SetActive (false);
		} else if (level5Canvas.activeInHierarchy) {
			level5Canvas.SetActive (false);
		} else if (level6Canvas.activeInHierarchy) {
			level6Canvas.SetActive (false);
		} else if (level7Canvas.activeInHierarchy) {
			level7Canvas.SetActive (false);
		} else if (level8Canvas.activeInHierarchy) {
			level8Canvas.SetActive (false);
		} else if (level9Canvas.activeInHierarchy) {
			level9Canvas.SetActive (false);
		} else if (level10Canvas.activeInHierarchy) {
			level10Canvas.SetActive (false);
		} else if (level11Canvas.activeInHierarchy) {
			level11Canvas.SetActive (false);
		} else if (level12Canvas.activeInHierarchy) {
			level12Canvas.SetActive (false);
		} else if (level13Canvas.activeInHierarchy) {
			level13Canvas.SetActive (false);
		} else if (level14Canvas.activeInHierarchy) {
			level14Canvas.SetActive (false);
		} else if (level15Canvas.activeInHierarchy) {
			level15Canvas.SetActive (false);
		} else if (level16Canvas.activeInHierarchy) {
			level16Canvas.SetActive (false);
		} else if (level17Canvas.activeInHierarchy) {
			level17Canvas.SetActive (false);
		} else if (level18Canvas.activeInHierarchy) {
			level18Canvas.SetActive (false);
		} else if (level19Canvas.activeInHierarchy) {
			level19Canvas.SetActive (false);
		} else if (level20Canvas.activeInHierarchy) {
			level20Canvas.SetActive (false);
		}
	}
	/// <summary>
	/// Opens the current level's canvas over the car view. It hides the car canvas first;
	/// closeButton reverses this once carStartCheckis is true. If no level is active, only the car
	/// canvas is hidden.
	/// </summary>
	public void InfoButton()
	{
		RCCarCanvas.SetActive (false);
		if (level1.activeInHierarchy) {
			level1Canvas.SetActive (true);
		} else if (level2.activeInHierarchy) {
			level2Canvas.SetActive (true);
		} else if (level3.activeInHierarchy) {
			level3Canvas.SetActive (true);
		} else if (level4.activeInHierarchy) {
			level4Canvas.SetActive (true);
		} else if (level5.activeInHierarchy) {
			level5Canvas.SetActive (true);
		} else if (level6.activeInHierarchy) {
			level6Canvas.SetActive (true);
		} else if (level7.activeInHierarchy) {
			level7Canvas.SetActive (true);
		} else if (level8.activeInHierarchy) {
			level8Canvas.SetActive (true);
		} else if (level9.activeInHierarchy) {
			level9Canvas.SetActive (true);
		} else if (level10.activeInHierarchy) {
			level10Canvas.SetActive (true);
		} else if (level11.activeInHierarchy) {
			level11Canvas.SetActive (true);
		} else if (level12.activeInHierarchy) {
			level12Canvas.SetActive (true);
		} else if (level13.activeInHierarchy) {
			level13Canvas.SetActive (true);
		} else if (level14.activeInHierarchy) {
			level14Canvas.SetActive (true);
		} else if (level15.activeInHierarchy) {
			level15Canvas.SetActive (true);
		} else if (level16.activeInHierarchy) {
			level16Canvas.SetActive (true);
		} else if (level17.activeInHierarchy) {
			level17Canvas.SetActive (true);
		} else if (level18.activeInHierarchy) {
			level18Canvas.SetActive (true);
		} else if (level19.activeInHierarchy) {
			level19Canvas.SetActive (true);
		} else if (level20.activeInHierarchy) {
			level20Canvas.SetActive (true);
		}
	}
}
