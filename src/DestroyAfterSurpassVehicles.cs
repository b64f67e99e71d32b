/*
 * Each frame, destroys this object once it has fallen SurpassDistance or more behind the Player on
 * z.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class DestroyAfterSurpassVehicles : MonoBehaviour
{
	public Transform player;
	
	public int SurpassDistance;
	
	public DestroyAfterSurpassVehicles ()
	{
		SurpassDistance = 5;
	}
	
	public void Start ()
	{
		player = GameObject.Find("Player").transform;
	}
	
	public void Update ()
	{
		// With the default of 5 and the player at z 40, this object is removed once its z drops to
		// 35 or lower.
		if (!(transform.position.z > player.transform.position.z - SurpassDistance))
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}
	
	public void Main ()
	{
	}
}
