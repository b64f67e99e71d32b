/*
 * Start finds the camera point, the player car and the passenger creator by name. Two coroutines
 * then stop the camera, ask the creator to add or remove a passenger, and play the car's animation
 * 0.6 s later. The coroutines use the fields that Start fills, so they must run after it.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class PassengersController : MonoBehaviour
{
	public bool canCreatePassenger;
	public GameObject cameraPoint;
	public GameObject playerCar;
	public GameObject passenger01Creator;
	
	[NonSerialized]
	public static int passengersGroup = 1;
	
	public PassengersController ()
	{
		this.canCreatePassenger = true;
	}
	
	public virtual void Start ()
	{
		this.cameraPoint = GameObject.Find ("CameraPoint");
		this.playerCar = GameObject.Find ("PlayerCar");
		this.passenger01Creator = GameObject.Find ("PassengerCreator01");
	}
	
	public virtual IEnumerator PassengerGetIn ()
	{
		// DontRequireReceiver stops SendMessage from logging an error when no component on the
		// target has a matching method.
		this.cameraPoint.SendMessage ("Stopped", SendMessageOptions.DontRequireReceiver);
		this.passenger01Creator.SendMessage ("CreatePassenger", SendMessageOptions.DontRequireReceiver);
		yield return new WaitForSeconds (0.6f);
		// This plays the car's default animation clip once the delay has passed.
		this.playerCar.animation.Play ();
	}
	
	public virtual IEnumerator PassengerGetOut ()
	{
		this.cameraPoint.SendMessage ("Stopped", SendMessageOptions.DontRequireReceiver);
		this.passenger01Creator.SendMessage ("RemovePassenger", SendMessageOptions.DontRequireReceiver);
		yield return new WaitForSeconds (0.6f);
		this.playerCar.animation.Play ();
	}
	
	public virtual void Main ()
	{
	}
}
