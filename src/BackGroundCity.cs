/*
 * Each frame, keeps this object a fixed distance ahead of the object named Player along z, leaving
 * its x and y unchanged.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class BackGroundCity : MonoBehaviour
{
	public GameObject player;
	
	public float distanceFromPlayer;
	
	public BackGroundCity ()
	{
		distanceFromPlayer = 58;
	}
	
	public void Start ()
	{
		player = GameObject.Find("Player");
	}
	
	public void Update ()
	{
		Vector3 position = transform.position;
		// With the default of 58, a player at z 100 puts this object at z 158.
		position.z = player.transform.position.z + distanceFromPlayer;
		transform.position = position;
	}
	
	public void Main ()
	{
	}
}
