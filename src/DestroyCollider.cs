/*
 * Puts this object on layer01, turns off collisions between objects on that layer, and one second
 * later removes its Rigidbody and Collider.
 */
using System;
using System.Collections;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class DestroyCollider : MonoBehaviour
{
	public int layer01;
	
	public DestroyCollider ()
	{
		layer01 = 9;
	}
	
	public IEnumerator Start ()
	{
		gameObject.layer = layer01;
		// Layer collision settings are global, so this affects every object on that layer.
		Physics.IgnoreLayerCollision(layer01, layer01, true);
		yield return new WaitForSeconds(1);
		UnityEngine.Object.Destroy(rigidbody);
		UnityEngine.Object.Destroy(collider);
	}
	
	public void Main ()
	{
	}
}
