using UnityEngine;

/// <summary>
/// Marks the lion's attack once the car enters this trigger.
/// </summary>
public class LionAttacktocar : MonoBehaviour {

	/// <summary>
	/// Static, so it outlives scene loads; GameComplete and GameFailed clear it.
	/// </summary>
	public static bool ischecked = false;


	void OnTriggerEnter(Collider col){
		
		if (col.tag == "car") {

			ischecked = true;
		}

	}
}
