/*
 * Plays one of four assigned clips when asked, and slides this object back along local z while
 * Controller.turbo is set, easing it forward toward zero once turbo clears.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class CameraPoint : MonoBehaviour
{
	public AnimationClip turbo;
	
	public AnimationClip turboFinished;
	
	public AnimationClip stopped;
	
	public AnimationClip crashed;
	
	/// <summary>
	/// Each of these plays its clip by name through the legacy Animation component, so the clip has
	/// to be added to that component.
	/// </summary>
	public void Turbo ()
	{
		animation.Play(turbo.name);
	}
	
	public void TurboFinished ()
	{
		animation.Play(turboFinished.name);
	}
	
	public void Stopped ()
	{
		animation.Play(stopped.name);
	}
	
	public void Crashed ()
	{
		animation.Play(crashed.name);
	}
	
	/// <summary>
	/// Moves half a unit per second, about 0.0083 per frame at 60 fps. The limit is checked before
	/// each step, so z can pass -0.34 or 0 by up to one frame's movement.
	/// </summary>
	public void Update ()
	{
		if (Controller.turbo)
		{
			if (!(transform.localPosition.z <= -0.34F))
			{
				Vector3 localPosition = transform.localPosition;
				localPosition.z = transform.localPosition.z - Time.deltaTime / 2;
				transform.localPosition = localPosition;
				return;
			}
		}
		if (!Controller.turbo)
		{
			if (!(transform.localPosition.z >= 0))
			{
				Vector3 localPosition = transform.localPosition;
				localPosition.z = transform.localPosition.z + Time.deltaTime / 2;
				transform.localPosition = localPosition;
			}
		}
	}
	
	public void Main ()
	{
	}
}
