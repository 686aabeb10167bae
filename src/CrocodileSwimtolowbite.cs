/*
 * Loops the crocodile from swimming to a low bite and back on a countdown, with no condition
 * attached. Each time the count reaches zero it restarts the count and turns crocodileSound on.
 */
using UnityEngine;

public class CrocodileSwimtolowbite : MonoBehaviour {

	public GameObject crocodile;
	
	public GameObject crocodileSound;
	public GameObject crocodilebiteSound;

	public float time;
	float oldtime;



	// Use this for initialization
	void Start () {
		oldtime = time;
	}
	
	// Update is called once per frame
	void Update () {

		if (time > 0) {
			time -= Time.deltaTime;
		}


		if (time <= 3) {
			crocodile.GetComponent<Animation> ().CrossFade ("biteLow");
			crocodilebiteSound.SetActive (true);
		}
		
		// Below 0.5 this runs after the bite branch and overrides it with swim.
		if (time <= 0.5) {
			
			crocodile.GetComponent<Animation> ().CrossFade ("swim");
			crocodilebiteSound.SetActive (false);
		}

		if (time <= 0) {
			time = oldtime;
			crocodileSound.SetActive(true);
		}



	}
}
