/*
 * Once at start, moves this object to one of two fixed x positions.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class CenterObjectSides : MonoBehaviour
{
	public void Start ()
	{
		// Integer Range(1, 10) returns 1 to 9, so 1 to 4 (4 chances in 9) pick the left value and
		// 5 to 9 pick the right.
		if (UnityEngine.Random.Range(1, 10) < 5)
		{
			Vector3 position = transform.position;
			position.x = -0.817F;
			transform.position = position;
		}
		else
		{
			Vector3 position = transform.position;
			position.x = 0.623F;
			transform.position = position;
		}
	}
	
	public void Main ()
	{
	}
}
