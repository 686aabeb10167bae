using UnityEngine;

public class AnimalCheckLevel5 : MonoBehaviour 
{
	/// <summary>
	/// Static and shared by all instances. It is never reset here, so it stays true after the first
	/// bullet hit.
	/// </summary>
	public static bool captureTrigger=false;


	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	void OnTriggerEnter(Collider col)
	{
		if (col.tag == "bullet") 
		{
			captureTrigger = true;
			Debug.Log ("Level5");
		}
	}
}
