/*
 * Turns Controller.turbo on while the mouse is held over this pedal texture and speed is below
 * 110. It turns turbo off whenever the pedal is not held.
 */
using UnityEngine;

[System.Serializable]
public class PedalAccelerate : MonoBehaviour {
	
	public GameObject CameraPoint;
	public bool accelerate;
	public GameObject playerCar;
	public GameObject accelerationScore;
	
	// Use this for initialization
	public virtual void Start () {
		accelerationScore = GameObject.Find("AccelerationScore");
		playerCar = GameObject.Find("PlayerCar");
	}
	
	// Update is called once per frame
	public virtual void Update () {
		if (Input.GetMouseButton(0) && guiTexture.HitTest(Input.mousePosition)){
			// At speed 110 or more, turbo is not switched on, but turbo that is already on stays
			// on while held.
			if (!Controller.turbo && !(Controller.speed >= 110))
				Controller.turbo = true;
		}
		else if (Controller.turbo)
				Controller.turbo = false;		
	}
}
