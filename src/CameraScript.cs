/*
 * Makes this camera trail the object named CameraPoint, staying at the same x, yDistance above it
 * and zDistance behind it.
 */
using System;
using System.Collections;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class CameraScript : MonoBehaviour
{
	public GameObject cameraPoint;
	
	public float yDistance;
	
	public float zDistance;
	
	public bool start;
	
	public CameraScript ()
	{
		yDistance = 10;
		zDistance = 10;
	}
	
	/// <summary>
	/// For the first 0.2 seconds start is false, so Update does nothing until CameraPoint has been
	/// looked up.
	/// </summary>
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds(0.2F);
		start = true;
		cameraPoint = GameObject.Find("CameraPoint");
	}
	
	public void Update ()
	{
		if (start)
		{
			Vector3 position = transform.position;
			position.x = cameraPoint.transform.position.x;
			transform.position = position;
			position = transform.position;
			position.y = cameraPoint.transform.position.y + yDistance;
			transform.position = position;
			position = transform.position;
			// With both distances at their default of 10, a point at (2, 1, 50) puts the camera at
			// (2, 11, 40).
			position.z = cameraPoint.transform.position.z - zDistance;
			transform.position = position;
		}
	}
	
	public void Main ()
	{
	}
}
