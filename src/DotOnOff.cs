using UnityEngine;
using System.Collections;

/// <summary>
/// Blinks the dot on and off every half second.
/// </summary>
public class DotOnOff : MonoBehaviour {

	public GameObject dot;
	// Use this for initialization
	void Start () {
		
		
		// Zero wait still yields one frame before showing the dot.
		StartCoroutine (On (0f));
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	IEnumerator On( float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		dot.SetActive (true);
		// On and Off start each other, so the blink runs until the object is disabled or
		// destroyed.
		StartCoroutine (Off (0.5f));
		
	}
	
	IEnumerator Off( float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		dot.SetActive (false);
		
		StartCoroutine (On (0.5f));
	}
}
