/*
 * When an object tagged Player enters this trigger, sends it a FallUpDown message; if nothing on
 * that object handles it, nothing happens.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class CollisionUpDown : MonoBehaviour
{
	public void OnTriggerEnter ( Collider other )
	{
		if (other.tag == "Player")
		{
			other.SendMessage("FallUpDown", UnityEngine.SendMessageOptions.DontRequireReceiver);
		}
	}
	
	public void Main ()
	{
	}
}
