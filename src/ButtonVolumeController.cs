/*
 * Stays alive across scene loads and, each frame, turns the shared Controller.volume step into the
 * global listener volume.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class ButtonVolumeController : MonoBehaviour
{
	public void Start ()
	{
		UnityEngine.Object.DontDestroyOnLoad(transform.gameObject);
	}
	
	/// <summary>
	/// Steps 0 to 5 map to 0.0 to 1.0 in 0.2 increments, so step 3 gives 0.6; a step outside that
	/// range leaves the current volume unchanged.
	/// </summary>
	public void Update ()
	{
		if (Controller.volume == 0)
		{
			AudioListener.volume = 0.0F;
		}
		if (Controller.volume == 1)
		{
			AudioListener.volume = 0.2F;
		}
		if (Controller.volume == 2)
		{
			AudioListener.volume = 0.4F;
		}
		if (Controller.volume == 3)
		{
			AudioListener.volume = 0.6F;
		}
		if (Controller.volume == 4)
		{
			AudioListener.volume = 0.8F;
		}
		if (Controller.volume == 5)
		{
			AudioListener.volume = 1.0F;
		}
	}
	
	public void Main ()
	{
	}
}
