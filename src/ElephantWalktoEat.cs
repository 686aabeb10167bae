/*
 * Once ElephantAttacktocar.ischecked is true, moves the elephant toward target while facing
 * Looktocar. While the car is inside this object's trigger, it plays the tusk attack and its
 * sound, and it returns to amble when the car leaves.
 */
using UnityEngine;

public class ElephantWalktoEat : MonoBehaviour {
	
	public Transform target;
	public float speed;
	public Transform Looktocar;
	public GameObject elephant;

	public GameObject elephantAttackSound;
	
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if (ElephantAttacktocar.ischecked == true) {
			
			MoveElephanttoCar ();
		}
		
		
	}
	
	
	public void MoveElephanttoCar(){
		
		// Multiplying speed by deltaTime makes it a distance per second. MoveTowards stops at
		// target and does not overshoot it.
		float step = speed * Time.deltaTime;
		transform.position = Vector3.MoveTowards(transform.position, target.position, step);
		transform.LookAt (Looktocar);
	}
	
	void OnTriggerEnter(Collider col){
		
		if (col.tag == "car") {
			
			elephant.GetComponent<Animation> ().CrossFade ("TuskComboAttack");

			elephantAttackSound.SetActive(true);
		}
		
	}
	
	void OnTriggerExit(Collider col){
		
		if (col.tag == "car") {
			
			elephant.GetComponent<Animation> ().CrossFade ("amble");

			elephantAttackSound.SetActive(false);
		}
		
	}
}
