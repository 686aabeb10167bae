using UnityEngine;

public class BulletDestruction : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Every fired bullet removes itself 1.5 seconds after it spawns.
        Destroy(this.gameObject, 1.5f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
