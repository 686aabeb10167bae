using UnityEngine;

/// <summary>
/// Starts the bear's charge once the car enters this trigger.
/// </summary>
public class BearAttacktocar : MonoBehaviour {

	public GameObject bear1;

	/// <summary>
	/// Static and never reset here, so once set every BearWalktoRoar keeps charging.
	/// </summary>
	public static bool ischecked = false;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	void OnTriggerEnter(Collider col){
		
		if (col.tag == "car") {

			bear1.GetComponent<Animation>().CrossFade ("run");

			ischecked = true;
		}

	}



}
