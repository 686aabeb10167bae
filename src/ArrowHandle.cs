/*
 * Every frame, this component turns its own transform to face one of twenty effect Transforms. The
 * effect it chooses belongs to the lowest-numbered level object that is active in the hierarchy.
 * Each levelN is paired with levelNEffect by its number. Only the active state of the level
 * objects is read, and the only thing written is this object's rotation.
 */
using UnityEngine;

public class ArrowHandle : MonoBehaviour {


	/// <summary>
	/// Only activeInHierarchy is read from these. That is false when the object or any of its
	/// parents is inactive, so a level counts only when its whole parent chain is active.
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
	/// These are the aim points. levelNEffect is used only when levelN is the first active level in
	/// the list.
	/// </summary>
	public Transform level1Effect;
	public Transform level2Effect;
	public Transform level3Effect;
	public Transform level4Effect;
	public Transform level5Effect;
	
	public Transform level6Effect;
	public Transform level7Effect;
	public Transform level8Effect;
	public Transform level9Effect;
	public Transform level10Effect;
	
	public Transform level11Effect;
	public Transform level12Effect;
	public Transform level13Effect;
	public Transform level14Effect;
	public Transform level15Effect;
	
	public Transform level16Effect;
	public Transform level17Effect;
	public Transform level18Effect;
	public Transform level19Effect;
	public Transform level20Effect;



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Aiming again each frame keeps the arrow pointed at the effect when either one moves.
		LookAtLevelEffect ();
	
	}


	public void LookAtLevelEffect(){

		// The checks run from 1 to 20 and stop at the first match. If level2 and level5 are both
		// active, the arrow faces level2Effect and level5 is never looked at.
		if (level1.activeInHierarchy == true) {

			transform.LookAt (level1Effect);
				
		} else if (level2.activeInHierarchy == true) {

			transform.LookAt (level2Effect);
		
		} else if (level3.activeInHierarchy == true) {

			transform.LookAt(level3Effect);
		
		} else if (level4.activeInHierarchy == true) {

			transform.LookAt (level4Effect);

		} else if (level5.activeInHierarchy == true) {

			transform.LookAt(level5Effect);

		} else if (level6.activeInHierarchy == true) {

			transform.LookAt(level6Effect);

		} else if (level7.activeInHierarchy == true) {

			transform.LookAt(level7Effect);
			
		} else if (level8.activeInHierarchy == true) {

			transform.LookAt (level8Effect);
			
		} else if (level9.activeInHierarchy == true) {

			transform.LookAt(level9Effect);
			
		} else if (level10.activeInHierarchy == true) {

			transform.LookAt (level10Effect);



		} else if (level11.activeInHierarchy == true) {

			transform.LookAt(level11Effect);
			
		} else if (level12.activeInHierarchy == true) {

			transform.LookAt(level12Effect);
			
		} else if (level13.activeInHierarchy == true) {

			transform.LookAt(level13Effect);
			
		} else if (level14.activeInHierarchy == true) {

			transform.LookAt (level14Effect);
			
		} else if (level15.activeInHierarchy == true) {

			transform.LookAt(level15Effect);



		} else if (level16.activeInHierarchy == true) {

			transform.LookAt(level16Effect);
			
		} else if (level17.activeInHierarchy == true) {

			transform.LookAt(level17Effect);
			
		} else if (level18.activeInHierarchy == true) {

			transform.LookAt(level18Effect);
			
		} else if (level19.activeInHierarchy == true) {

			transform.LookAt (level19Effect);
			
		} else if (level20.activeInHierarchy == true) {

			// When no level is active, no branch runs and the rotation stays as it was in the
			// previous frame.
			transform.LookAt(level20Effect);

		}



	}


}
