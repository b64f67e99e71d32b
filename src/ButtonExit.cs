/*
 * Quits the application when a left-click release hits this GUI texture, unless an object named
 * iap exists in the scene.
 */
using System;
using UnityEngine;

[Serializable]
public class ButtonExit : MonoBehaviour
{
	public ButtonExit()
	{
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition) && GameObject.Find("iap") == null)
		{
			Application.Quit();
		}
	}

	public virtual void Main()
	{
	}
}
