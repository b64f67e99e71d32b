/*
 * When an object tagged Player enters this trigger, sends it a FallUp message; if nothing on that
 * object handles it, nothing happens.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class CollisionUp : MonoBehaviour
{
	public void OnTriggerEnter ( Collider other )
	{
		if (other.tag == "Player")
		{
			other.SendMessage("FallUp", UnityEngine.SendMessageOptions.DontRequireReceiver);
		}
	}
	
	public void Main ()
	{
	}
}
