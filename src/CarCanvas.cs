/*
 * Switches between the driving view and a camera mode by turning groups of objects on and off. A
 * zoom slider sets camera1's field of view on every frame. A capture shows a flash and plays a
 * sound for half a second, then launches a bullet Rigidbody from barrelEnd.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class CarCanvas : MonoBehaviour {

	public Rigidbody BulletPrefab;
	public Transform barrelEnd;
	
	public GameObject carCanvas;
	public GameObject carCamera;
	public GameObject CameraRollCanvas;
	public GameObject CameraRollControl;
	public GameObject RigidBodyFPSControlCamera;
	public GameObject FPSCamera;
	public Slider sliderZoom;
	public GameObject cameraSound;
	public Camera camera1;

	public GameObject CameraCaptureEffect;

	// Use this for initialization
	void Start () {
	
		// The view and the slider both start at 60, so the first Update does not change the zoom.
		camera1.fieldOfView = 60;
		sliderZoom.value = 60;

	}
	
	// Update is called once per frame
	void Update () {
	
		// The slider is the only source of the zoom, so any other change to fieldOfView is
		// overwritten on the next frame.
		camera1.fieldOfView = sliderZoom.value;


	}



	public void CameraButton(){

		carCanvas.SetActive (false);
		carCamera.SetActive (false);
		
		CameraRollCanvas.SetActive (true);
		CameraRollControl.SetActive (true);
		RigidBodyFPSControlCamera.SetActive (true);

	}

	public void CarDriveStart(){

		carCanvas.SetActive (true);
		carCamera.SetActive (true);

		CameraRollCanvas.SetActive (false);
		CameraRollControl.SetActive (false);
		RigidBodyFPSControlCamera.SetActive (false);

	}
	
	public void CarDriveStart2(){

		FPSCamera.SetActive (false);

	}



	public void CaptureImage(){
		CameraCaptureEffect.SetActive (true);
		cameraSound.SetActive (true);
		StartCoroutine (ShowCaptureEffect (0.5f)); 
	}

	IEnumerator ShowCaptureEffect( float waitTime)
	{
		
		yield return new WaitForSeconds(waitTime);
		
		// The shot is fired only after the half-second wait, and just before the flash and sound
		// are hidden.
		GunFire();

		CameraCaptureEffect.SetActive (false);
		cameraSound.SetActive (false);
		
	}


	public void GunFire() {
		Rigidbody Shell = Instantiate (BulletPrefab,barrelEnd.position,barrelEnd.rotation) as Rigidbody;
		
		// The force is applied once along the barrel's forward axis, with a magnitude of 100.
		Shell.AddForce(barrelEnd.forward*100);
	}

}
