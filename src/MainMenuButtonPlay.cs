/*
 * Main-menu play button. One second after start it may spawn a rating prompt. When clicked, it
 * plays its sound, clears Controller.canShowButtons, spawns the loading background and removes
 * itself and the other menu buttons.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class MainMenuButtonPlay : MonoBehaviour
{
	public GUISkin mainSkin;
	public Texture btnTexture;
	public float positionX;
	public float positionY;
	public float sizeX;
	public float sizeY;
	public GameObject backGroundLoading;
	public GameObject RateQuestion;
	
	public MainMenuButtonPlay ()
	{
		this.positionX = 200;
		this.positionY = 200;
		this.sizeX = 200;
		this.sizeY = 200;
	}
	
	public virtual IEnumerator Start ()
	{
		yield return new WaitForSeconds (1);
		// The prompt appears only when Controller.Rate is exactly 2, 20 or 50; for example, Rate
		// 10 skips it.
		if (((Controller.Rate == 2 || Controller.Rate == 20) || Controller.Rate == 50)) {
			UnityEngine.Object.Instantiate (this.RateQuestion);
		}
	}
	
	public virtual void OnGUI ()
	{
		GUI.skin = this.mainSkin;
		if (GUI.Button (new Rect (this.positionX, this.positionY, this.sizeX, this.sizeY), this.btnTexture)) {
			this.audio.Play ();
			Controller.canShowButtons = false;
			UnityEngine.Object.Instantiate (this.backGroundLoading);
			UnityEngine.Object.Destroy (this.gameObject);
			// The sibling buttons are looked up by name in the scene. Destroy takes effect after
			// the current frame's updates, so this OnGUI call still finishes after destroying its
			// own object.
			UnityEngine.Object.Destroy (GameObject.Find ("ButtonMoreGames"));
			UnityEngine.Object.Destroy (GameObject.Find ("ButtonShare"));
			UnityEngine.Object.Destroy (GameObject.Find ("ButtonFreeGame"));
		}
	}
	
	public virtual void Main ()
	{
	}
}
