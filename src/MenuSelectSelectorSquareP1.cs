/*
 * Selects player 1 by setting Controller.Player and playing a sound. This happens when a
 * left-button release lands inside the GUITexture, or on a mouse press over the collider.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuSelectSelectorSquareP1 : MonoBehaviour
{
	public MenuSelectSelectorSquareP1 ()
	{
	}
	
	public virtual void Update ()
	{
		if (Input.GetMouseButtonUp (0)) {
			if (this.guiTexture.HitTest (Input.mousePosition)) {
				Controller.Player = 1;
				this.audio.Play ();
			}
		}
	}
	
	public virtual void OnMouseDown ()
	{
		Controller.Player = 1;
		this.audio.Play ();
	}
	
	public virtual void Main ()
	{
	}
}
