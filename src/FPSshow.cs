/*
 * Shows the average frame rate in its GUIText, refreshed every updateInterval seconds; if there is
 * no GUIText, it disables itself at start.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class FPSshow : MonoBehaviour
{
	public float updateInterval;
	
	private float accum;
	private int frames;
	private float timeleft;
	
	public FPSshow ()
	{
		updateInterval = 0.5F;
	}
	
	public void Start ()
	{
		if (!guiText)
		{
			MonoBehaviour.print("FramesPerSecond needs a GUIText component!");
			enabled = false;
		}
		else
		{
			timeleft = updateInterval;
		}
	}
	
	public void Update ()
	{
		timeleft -= Time.deltaTime;
		// Adds up each frame's rate scaled by timeScale; the average is shown, so three frames at
		// 50, 60 and 70 show 60.00.
		accum += Time.timeScale / Time.deltaTime;
		frames++;
		// Once shown, all counters reset so each interval is averaged on its own.
		if (!(timeleft > 0))
		{
			guiText.text = (accum / frames).ToString("f2");
			timeleft = updateInterval;
			accum = 0.0F;
			frames = 0;
		}
	}
	
	public void Main ()
	{
	}
}
