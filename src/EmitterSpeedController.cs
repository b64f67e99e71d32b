/*
 * After a 0.2 second delay, keeps this object distanceFromPlayer ahead of the Player on z each
 * frame, and leaves it where it is once Controller.crashed is set.
 */
using System;
using System.Collections;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class EmitterSpeedController : MonoBehaviour
{
	public GameObject player;
	
	public float distanceFromPlayer;
	
	public bool start;
	
	public EmitterSpeedController ()
	{
		distanceFromPlayer = 10;
	}
	
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds(0.2F);
		start = true;
		player = GameObject.Find("Player");
	}
	
	public void Update ()
	{
		if (start && !Controller.crashed)
		{
			Vector3 position = transform.position;
			// With the default of 10, a player at z 30 puts this object at z 40.
			position.z = player.transform.position.z + distanceFromPlayer;
			transform.position = position;
		}
	}
	
	public void Main ()
	{
	}
}
