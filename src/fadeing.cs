using UnityEngine;

public class fadeing : MonoBehaviour {

	public Texture fadingin;//set a image to fade in the scene, we take your brand image
	public float fadespeed =0.8f;//set the speed to fade in the scene

	/// <summary>
	/// A lower GUI.depth draws on top, so this keeps the texture over the rest of the GUI.
	/// </summary>
	int drawdepth = -1000;	//make sure the texture is drawed last
	float alpha=1.0f;		//set the transparency for the texture
	/// <summary>
	/// Negative lowers alpha each frame, making the texture disappear.
	/// </summary>
	int fadedirection=-1;	//set the method for fading in.-1 is fade in or you can fade out

	void OnGUI(){

		//add alpha value when fad in
		if (Event.current.type == EventType.Repaint)
			alpha += fadedirection*fadespeed*Time.deltaTime;
		// Clamping stops alpha drifting past 0 or 1, so a later change of direction takes effect
		// at once.
		alpha = Mathf.Clamp01 (alpha);
		// Changes GUI.color for all later GUI drawing too.
		GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, alpha);//calculate image color transparency
		GUI.depth = drawdepth;//make image at front of other screenso can view it cleary 
		// Runs for every GUI event (layout, input, repaint); alpha changes only on the repaint, once a frame.
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), fadingin);//set the fadingimage is drain on entir screen

	}

	//for fadeing
	public float beginfade(int direction){

		fadedirection = direction;
		// Returns the speed; a full fade takes 1 / fadespeed seconds, 1.25 at 0.8.
		return (fadespeed);	//speed is has fade on the screen

	}

	void OnLevelLoaded(){
		beginfade (-1);			//fade in when the level is loaded
	}

}
