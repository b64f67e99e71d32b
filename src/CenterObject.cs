/*
 * Once at start, sets this object's x to a fixed value and keeps its y and z.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class CenterObject : MonoBehaviour
{
	public void Start ()
	{
		Vector3 position = transform.position;
		position.x = -0.0187F;
		transform.position = position;
	}
	
	public void Main ()
	{
	}
}
