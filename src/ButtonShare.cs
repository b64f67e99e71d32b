/*
 * Draws a skinned texture button in a configurable rectangle; pressing it plays this object's
 * audio, clears Controller.canShowButtons and spawns the Share prefab.
 */
using System;
using UnityEngine;

[Serializable]
public class ButtonShare : MonoBehaviour
{
	public GUISkin mainSkin;

	public Texture btnTexture;

	public float positionX;

	public float positionY;

	public float sizeX;

	public float sizeY;

	public GameObject Share;

	public ButtonShare()
	{
		// Defaults give a 200-pixel square at (200, 200), which serialized Inspector values
		// replace.
		positionX = 200;
		positionY = 200;
		sizeX = 200;
		sizeY = 200;
	}

	public virtual void OnGUI()
	{
		GUI.skin = mainSkin;
		if (GUI.Button(new Rect(positionX, positionY, sizeX, sizeY), btnTexture))
		{
			audio.Play();
			Controller.canShowButtons = false;
			UnityEngine.Object.Instantiate(Share);
		}
	}

	public virtual void Main()
	{
	}
}
