using UnityEngine;

public class AnimalCheckLevel1 : MonoBehaviour 
{
	/// <summary>
	/// Static, so every instance and level shares one flag. It is never reset here, so it stays
	/// true once set.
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
	/// <summary>
	/// Reacts only to colliders tagged "bullet". Repeated hits just set the flag again.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if (col.tag == "bullet") 
		{
			captureTrigger = true;
			Debug.Log ("Level1");
		}
	}
}
