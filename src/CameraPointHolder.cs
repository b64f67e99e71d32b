/*
 * When CameraCrashed is called, detaches this object from its parent so it no longer follows the
 * parent's movement.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class CameraPointHolder : MonoBehaviour
{
	public void CameraCrashed ()
	{
		transform.parent = null;
	}
	
	public void Main ()
	{
	}
}
