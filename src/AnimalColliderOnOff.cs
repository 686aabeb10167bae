/*
 * Each frame, this copies whether each listed level object is active in the hierarchy onto that
 * level's animal collider objects. Update calls one method per level, and each method sets all of
 * that level's collider objects to true or false together. All state is the public object
 * references set in the Inspector, and the methods share no other data. Each method touches only
 * its own fields, so their order in Update matters only if one object is assigned to more than one
 * level.
 */
using UnityEngine;

public class AnimalColliderOnOff : MonoBehaviour {

	/// <summary>
	/// Each levelN field is the object tested with activeInHierarchy, and the fields listed after
	/// it are the colliders switched with it.
	/// </summary>
	public GameObject level7;
	public GameObject rhinocerosCol1;
	public GameObject rhinocerosCol2;
	public GameObject rhinocerosCol3;

	public GameObject level8;
	public GameObject elephantBabyCol1;
	public GameObject elephantBabyCol2;
	public GameObject elephantBabyCol3;
	public GameObject elephantBabyCol4;
	public GameObject elephantBabyCol5;
	public GameObject elephantBabyCol6;
	public GameObject elephantBabyCol7;

	public GameObject level9;
	public GameObject boarCollider; 

	public GameObject level11;
	public GameObject Stag1Collider;
	public GameObject Stag2Collider;
	public GameObject Stag3Collider;
	public GameObject Stag4Collider;
	public GameObject Stag5Collider;
	public GameObject Stag6Collider;

	public GameObject level12;
	public GameObject zebrababy1Collider;
	public GameObject zebrababy2Collider;
	public GameObject zebrababy3Collider;

	public GameObject level13;
	public GameObject bearbaby1Collider;
	public GameObject bearbaby2Collider;
	public GameObject bearbaby3Collider;

	public GameObject level14;
	public GameObject wolf1Collider;
	public GameObject wolf2Collider;

	public GameObject level16;
	public GameObject Zebra1Collider;
	public GameObject Zebra2Collider;
	public GameObject Zebra3Collider;
	public GameObject Zebra4Collider;

	public GameObject level17;
	public GameObject hippopotamus1Collider;
	public GameObject hippopotamus2Collider;
	public GameObject hippopotamus3Collider;
	public GameObject hippopotamus4Collider;

	public GameObject level19;
	public GameObject elephantStillCollider;

	public GameObject level20;
	public GameObject elephant1Collider;
	public GameObject elephant2Collider;
	public GameObject elephant3Collider;
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Every field must be assigned, because a null reference throws here each frame and skips
		// the calls after it for that frame.
		level7Collider ();
		level8Collider ();
		level9Collider ();
		level11Collider ();
		level12Collider ();
		level13Collider ();
		level14Collider ();
		level16Collider ();
		level17Collider ();
		level19Collider ();
		level20Collider ();
	
	}

	//enabling the collider only in level
	void level7Collider()
	{
		// activeInHierarchy is false when level7 or any of its parents is inactive, so hiding a
		// parent also turns these colliders off.
		if (level7.activeInHierarchy) {
			rhinocerosCol1.SetActive (true);
			rhinocerosCol2.SetActive (true);
			rhinocerosCol3.SetActive (true);

		} else {
			rhinocerosCol1.SetActive (false);
			rhinocerosCol2.SetActive (false);
			rhinocerosCol3.SetActive (false);
		}
	}
	//enabling the collider only in level
	void level8Collider()
	{
		// All seven colliders share one state: while level8 is active each is turned on, otherwise
		// each is turned off, even if another script enabled it.
		if (level8.activeInHierarchy) {
			elephantBabyCol1.SetActive (true);
			elephantBabyCol2.SetActive (true);
			elephantBabyCol3.SetActive (true);
			elephantBabyCol4.SetActive (true);
			elephantBabyCol5.SetActive (true);
			elephantBabyCol6.SetActive (true);
			elephantBabyCol7.SetActive (true);
		} else {
			elephantBabyCol1.SetActive (false);
			elephantBabyCol2.SetActive (false);
			elephantBabyCol3.SetActive (false);
			elephantBabyCol4.SetActive (false);
			elephantBabyCol5.SetActive (false);
			elephantBabyCol6.SetActive (false);
			elephantBabyCol7.SetActive (false);
		}
	}
	//enabling the collider only in level
	void level9Collider()
	{
		// This runs every frame, so any change made to boarCollider elsewhere is overwritten by
		// the next Update.
		if (level9.activeInHierarchy) {
			boarCollider.SetActive (true);
		} else {
			boarCollider.SetActive (false);
		}
	}
	//enabling the collider only in level
	void level11Collider()
	{
		// For example, when level11 goes from active to inactive, the next frame turns Stag1
		// through Stag6 off, and they come back on the first frame level11 is active again.
		if (level11.activeInHierarchy) {
			Stag1Collider.SetActive (true);
			Stag2Collider.SetActive (true);
			Stag3Collider.SetActive (true); 
			Stag4Collider.SetActive (true);
			Stag5Collider.SetActive (true);
			Stag6Collider.SetActive (true);
		} else {
			Stag1Collider.SetActive (false);
			Stag2Collider.SetActive (false);
			Stag3Collider.SetActive (false);
			Stag4Collider.SetActive (false);
			Stag5Collider.SetActive (false);
			Stag6Collider.SetActive (false);
		}

	}
	//enabling the collider only in level
	void level12Collider()
	{
		// If a zebra baby object were also assigned to level16, level16Collider runs later in
		// Update and its state would win.
		if (level12.activeInHierarchy) {
			zebrababy1Collider.SetActive (true);
			zebrababy2Collider.SetActive (true);
			zebrababy3Collider.SetActive (true);
		} else {
			zebrababy1Collider.SetActive (false);
			zebrababy2Collider.SetActive (false);
			zebrababy3Collider.SetActive (false);
		}
	}
	//enabling the collider only in level
	void level13Collider()
	{
		if (level13.activeInHierarchy) {
			bearbaby1Collider.SetActive (true);
            bearbaby2Collider.SetActive (true);
             bearbaby3Collider.SetActive (true);
		} else {
			bearbaby1Collider.SetActive (false);
			bearbaby2Collider.SetActive (false);
			bearbaby3Collider.SetActive (false);
		}
	}
	//enabling the collider only in level
	void level14Collider()
	{
		if (level14.activeInHierarchy) {
			wolf1Collider.SetActive (true);
            wolf2Collider.SetActive (true);
		} else {
			wolf1Collider.SetActive (false);
			wolf2Collider.SetActive (false);
		}
	} 
	//enabling the collider only in level
	void level16Collider()
	{
		// The four zebra colliders are turned on or off together with level16.
		if (level16.activeInHierarchy) {
			Zebra1Collider.SetActive (true);
            Zebra2Collider.SetActive (true);
            Zebra3Collider.SetActive (true);
            Zebra4Collider.SetActive (true);
		} else {
			Zebra1Collider.SetActive (false);
			Zebra2Collider.SetActive (false);
			Zebra3Collider.SetActive (false);
			Zebra4Collider.SetActive (false);
		}
	}
	//enabling the collider only in level
	void level17Collider()
	{
		// The true branch and the false branch must list the same four objects, or one would stay
		// in its last state after the level changes.
		if (level17.activeInHierarchy) {
			hippopotamus1Collider.SetActive (true);
			hippopotamus2Collider.SetActive (true);
			hippopotamus3Collider.SetActive (true);
			hippopotamus4Collider.SetActive (true);
		} else {
			hippopotamus1Collider.SetActive (false);
			hippopotamus2Collider.SetActive (false);
			hippopotamus3Collider.SetActive (false);
			hippopotamus4Collider.SetActive (false);
		}
	}
	//enabling the collider only in level
	void level19Collider()
	{
		// This single collider follows the same rule as the others: on while level19 is active,
		// off otherwise.
		if (level19.activeInHierarchy) {
			elephantStillCollider.SetActive (true);
		} else {
			elephantStillCollider.SetActive (false);
		}
	}
	//enabling the collider only in level
	void level20Collider()
	{
		// This is the last call in Update, so its settings are the final ones applied in a frame.
		if (level20.activeInHierarchy) {
			elephant1Collider.SetActive (true);
            elephant2Collider.SetActive (true);
            elephant3Collider.SetActive (true);
		} else {
			elephant1Collider.SetActive (false);
			elephant2Collider.SetActive (false);
			elephant3Collider.SetActive (false);
		}
	}
}
