/*
 * Runs the bear on a repeating countdown that roars and then idles. Once BearAttacktocar.ischecked
 * becomes true, it instead moves the bear toward target each frame and attacks while touching the
 * car.
 */
using UnityEngine;

public class BearWalktoRoar : MonoBehaviour {

	public Transform target;
	public float speed;
	public Transform Looktocar;
	public GameObject bear;

	public GameObject bearRoarSound;
	public GameObject bearAttackSound;

	public float time;
	float oldtime;
	// Use this for initialization
	void Start () {
		// The starting value is kept so the countdown can restart from it.
		oldtime = time;
	}

	// Update is called once per frame
	void Update () {

		if (time > 0) {
			time -= Time.deltaTime;
		}


		if (BearAttacktocar.ischecked == false) {

							// Suppose time starts at 5. The roar plays from 3 down to 0.5, idle
							// plays from 0.5 down to 0, and then the count resets to 5.
							if (time <= 3) {
									bear.GetComponent<Animation> ().CrossFade ("2LegsRoar");
									bearRoarSound.SetActive (true);
							}
	
							// Below 0.5 both conditions hold, so the idle CrossFade runs after the
							// roar one in the same frame and wins.
							if (time <= 0.5) {
	
									bear.GetComponent<Animation> ().CrossFade ("idle4Legs");
									bearRoarSound.SetActive (false);
							}

							if (time <= 0) {
									time = oldtime;
							}

		}

		if (BearAttacktocar.ischecked == true) {
			
			MoveBeartoCar ();
		}


	}


	public void MoveBeartoCar(){

		float step = speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position, target.position, step);
		transform.LookAt (Looktocar);
	}

	void OnCollisionEnter(Collision col){

		if (col.gameObject.tag == "car") {

			bear.GetComponent<Animation> ().CrossFade ("2LegsClawsAttackL");
			bearAttackSound.SetActive (true);
			Debug.Log ("bearclawsattack");
		}

	}

	void OnCollisionExit(Collision col){

		if (col.gameObject.tag == "car") {

			bear.GetComponent<Animation> ().CrossFade ("run");
			bearAttackSound.SetActive (false);
			Debug.Log ("bearrunagain");
		}

	}
}
