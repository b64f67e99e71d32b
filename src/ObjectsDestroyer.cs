/*
 * Destroys any object tagged RoadBlock whose collider enters this object's trigger; objects with
 * other tags pass untouched.
 */
using System;
using UnityEngine;

[Serializable]
public class ObjectsDestroyer : MonoBehaviour
{
	public ObjectsDestroyer ()
	{
	}
	
	public virtual void OnTriggerEnter (Collider other)
	{
		if (other.tag == "RoadBlock") {
			UnityEngine.Object.Destroy (other.gameObject);
		}
	}
	
	public virtual void Main ()
	{
	}
}
