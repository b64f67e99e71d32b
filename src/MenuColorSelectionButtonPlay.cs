/*
 * Play button of the color-selection menu. One second after start it may spawn a rating prompt and
 * set Controller.ShowingMessage, which hides the button. A click spawns the loading background and
 * removes this object.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class MenuColorSelectionButtonPlay : MonoBehaviour
{
	public GUISkin mainSkin;
	public Texture btnTexture;
	public float positionX;
	public float positionY;
	public float sizeX;
	public float sizeY;
	public GameObject backGroundLoading;
	public GameObject RateQuestion;
	
	public MenuColorSelectionButtonPlay ()
	{
		this.positionX = 200;
		this.positionY = 200;
		this.sizeX = 200;
		this.sizeY = 200;
	}
	
	public virtual IEnumerator Start ()
	{
		yield return new WaitForSeconds (1);
		// The prompt counts are 2 and each multiple of ten from 10 to 60. For example, Rate 30
		// shows the prompt and Rate 35 does not.
		if ((((Controller.Rate == 2 || Controller.Rate == 10) || Controller.Rate == 20) || Controller.Rate == 30 || Controller.Rate == 40 || Controller.Rate == 50 || Controller.Rate == 60)) {
			UnityEngine.Object.Instantiate (this.RateQuestion);
			Controller.ShowingMessage = true;
		}
	}
	
	public virtual void OnGUI ()
	{
		GUI.skin = this.mainSkin;
		// Short-circuit order matters here: while ShowingMessage is true, GUI.Button is never
		// called, so the button is neither drawn nor clickable.
		if (!Controller.ShowingMessage && GUI.Button (new Rect (this.positionX, this.positionY, this.sizeX, this.sizeY), this.btnTexture)) {
			this.audio.Play ();
			Controller.canShowButtons = false;
			UnityEngine.Object.Instantiate (this.backGroundLoading);
			UnityEngine.Object.Destroy (this.gameObject);
		}
	}
	
	public virtual void Main ()
	{
	}
}
