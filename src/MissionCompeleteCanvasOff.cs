/*
 * When this component starts, it finds the first active level among 1 to 20. If
 * gameOverScreenClosed is also active, it sets the static captureTrigger of that level's
 * AnimalCheckLevel class to false. The check runs only once, so the result depends on which
 * objects are active at the moment Start is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class MissionCompeleteCanvasOff : MonoBehaviour {

	/// <summary>
	/// Like the level fields in ArrowHandle, these are read only for their active state, with level
	/// N paired with AnimalCheckLevelN.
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
	/// Only whether this object is active in the hierarchy is read. It must be active for any flag
	/// to be reset.
	/// </summary>
	public GameObject gameOverScreenClosed;

	// Use this for initialization
	void Start () {

		// This is called once. Levels or screens that are activated later are not seen unless the
		// component starts again.
		GameScreenOffWhenStartAgain ();
	}
	
	// Update is called once per frame
	void Update () {

	}




	void GameScreenOffWhenStartAgain(){


		// The first active level wins. If level3 and level7 are both active, only
		// AnimalCheckLevel3.captureTrigger can be reset.
		if (level1.activeInHierarchy == true) {

			// The screen check sits inside the level branch. If level1 is active but the screen is
			// not, nothing is reset, and no later level is checked, because the else-if chain has
			// already matched.
			if (gameOverScreenClosed.activeInHierarchy == true) {

				AnimalCheckLevel1.captureTrigger = false;
			}

		}
		else if (level2.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {

				AnimalCheckLevel2.captureTrigger = false;
			}

		}
		else if (level3.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel3.captureTrigger = false;
			}

		}
		else if (level4.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel4.captureTrigger = false;
			}

		}
		else if (level5.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel5.captureTrigger = false;
			}

		}		
		else if (level6.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel6.captureTrigger = false;
			}

		}
		else if (level7.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel7.captureTrigger = false;
			}

		}
		else if (level8.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel8.captureTrigger = false;
			}

		}
		else if (level9.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel9.captureTrigger = false;
			}

		}
		else if (level10.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel10.captureTrigger = false;
			}

		}
		else if (level11.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel11.captureTrigger = false;
			}

		}
		else if (level12.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel12.captureTrigger = false;
			}

		}
		else if (level13.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel13.captureTrigger = false;
			}

		}
		else if (level14.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel14.captureTrigger = false;
			}

		}
		else if (level15.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel15.captureTrigger = false;
			}

		}
		else if (level16.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel16.captureTrigger = false;
			}

		}
		else if (level17.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel17.captureTrigger = false;
			}

		}
		else if (level18.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel18.captureTrigger = false;
			}

		}
		else if (level19.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				AnimalCheckLevel19.captureTrigger = false;
			}

		}
		else if (level20.activeInHierarchy == true) {

			if (gameOverScreenClosed.activeInHierarchy == true) {
				
				// If no level is active, every branch is skipped and no flag changes.
				AnimalCheckLevel20.captureTrigger = false;
			}

		}

	}

		
}
