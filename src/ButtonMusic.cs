/*
 * Left-click releases over this GUI texture toggle the Controller object's audio and save
 * Controller.music under the Music preference.
 */
using System;
using UnityEngine;

[Serializable]
public class ButtonMusic : MonoBehaviour
{
	public AudioClip music;

	public ButtonMusic()
	{
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition))
		{
			// 0 means the music plays and 1 means it is stopped; any other value makes clicks do
			// nothing.
			if (Controller.music == 0)
			{
				Controller.music = 1;
				GameObject.Find("Controller").audio.Stop();
				PlayerPrefs.SetInt("Music", Controller.music);
			}
			else if (Controller.music == 1)
			{
				Controller.music = 0;
				GameObject.Find("Controller").audio.Play();
				PlayerPrefs.SetInt("Music", Controller.music);
			}
		}
	}

	public virtual void Main()
	{
	}
}
