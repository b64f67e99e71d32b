/*
 * When an object tagged Player enters this trigger, sends it a Fall message; if nothing on that
 * object handles it, nothing happens.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class CollisionDown : MonoBehaviour
{
	public void OnTriggerEnter ( Collider other )
	{
		if (other.tag == "Player")
		{
			other.SendMessage("Fall", UnityEngine.SendMessageOptions.DontRequireReceiver);
		}
	}
	
	public void Main ()
	{
	}
}
