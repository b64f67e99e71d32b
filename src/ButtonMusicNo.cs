/*
 * Shows this GUITexture while Controller.music is 1 and hides it while it is 0; any other value
 * leaves it as it was.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class ButtonMusicNo : MonoBehaviour
{
	public void Update ()
	{
		if (Controller.music == 0)
		{
			GetComponent<GUITexture>().enabled = false;
		}
		if (Controller.music == 1)
		{
			GetComponent<GUITexture>().enabled = true;
		}
	}
	
	public void Main ()
	{
	}
}
