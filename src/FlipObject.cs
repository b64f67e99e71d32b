/*
 * At start, mirrors this object on x half the time.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class FlipObject : MonoBehaviour
{
	public void Start ()
	{
		// Integer Range(1, 3) returns 1 or 2, so half the time the x scale becomes -1; the y and z
		// scale stay as they are.
		if (UnityEngine.Random.Range(1, 3) == 1)
		{
			Vector3 localScale = transform.localScale;
			localScale.x = -1;
			transform.localScale = localScale;
		}
	}
	
	public void Main ()
	{
	}
}
