/*
 * At start, turns off collisions between objects that are both on layer01, which is layer 9 by
 * default.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class IgnoreCollision : MonoBehaviour
{
	public int layer01;
	
	public IgnoreCollision ()
	{
		layer01 = 9;
	}
	
	public void Start ()
	{
		Physics.IgnoreLayerCollision(layer01, layer01, true);
	}
	
	public void Main ()
	{
	}
}
