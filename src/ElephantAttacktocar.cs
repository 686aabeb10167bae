using UnityEngine;

/// <summary>
/// Makes the elephant charge once the car enters this trigger.
/// </summary>
public class ElephantAttacktocar : MonoBehaviour {

	public GameObject elephant;
	
	/// <summary>
	/// Static and never reset here, so the charge stays on for every ElephantWalktoEat.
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
			
			elephant.GetComponent<Animation>().CrossFade ("amble");
			
			ischecked = true;
		}
		
	}
	
	

}
