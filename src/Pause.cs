/*
 * Pauses gameplay when its GUITexture is clicked or its collider is pressed, by muting audio,
 * stopping time and spawning a pause background. While paused, OnGUI draws Menu and Continue
 * buttons that restore audio and time. Controller.isPaused is the shared flag that guards both
 * entry paths and the buttons.
 */
using System;
using UnityEngine;

[Serializable]
public class Pause : MonoBehaviour
{
	public GUISkin mainSkin;
	public Texture buttonMenuTexture;
	public Texture buttonContinueTexture;
	public float positionXMenu;
	public float positionYMenu;
	public float sizeXMenu;
	public float sizeYMenu;
	public float positionXContinue;
	public float positionYContinue;
	public float sizeXContinue;
	public float sizeYContinue;
	public GameObject backGroundPause;
	
	public Pause ()
	{
		this.positionXMenu = 200;
		this.positionYMenu = 200;
		this.sizeXMenu = 400;
		this.sizeYMenu = 200;
		this.positionXContinue = 200;
		this.positionYContinue = 200;
		this.sizeXContinue = 400;
		this.sizeYContinue = 200;
	}
	
	public virtual void Update ()
	{
		if (Input.GetMouseButtonUp (0)) {
			if (this.guiTexture.HitTest (Input.mousePosition)) {
				// This check prevents a second background when both the release handler and the
				// press handler fire for the same click.
				if (!Controller.isPaused) {
					Controller.volume = 0;
					AudioListener.volume = 0;
					// With timeScale at 0, Update and OnGUI still run, so the buttons below remain
					// usable while physics and WaitForSeconds halt.
					Time.timeScale = 0;
					Controller.isPaused = true;
					UnityEngine.Object.Instantiate (this.backGroundPause);
				}
			}
		}
	}
	
	public virtual void OnMouseDown ()
	{
		if (!Controller.isPaused) {
			AudioListener.volume = 0;
			Controller.volume = 0;
			Time.timeScale = 0;
			Controller.isPaused = true;
			UnityEngine.Object.Instantiate (this.backGroundPause);
		}
	}
	
	public virtual void OnGUI ()
	{
		GUI.skin = this.mainSkin;
		if (Controller.isPaused) {
			if (GUI.Button (new Rect (this.positionXMenu, this.positionYMenu, this.sizeXMenu, this.sizeYMenu), this.buttonMenuTexture)) {
				// Time and volume are restored before loading MenuMain because timeScale and
				// AudioListener.volume persist across scene loads.
				AudioListener.volume = 1;
				Controller.volume = 5;
				Time.timeScale = 1f;
				Application.LoadLevel ("MenuMain");
			}
			if (GUI.Button (new Rect (this.positionXContinue, this.positionYContinue, this.sizeXContinue, this.sizeYContinue), this.buttonContinueTexture)) {
				AudioListener.volume = 1;
				Controller.volume = 5;
				Time.timeScale = 1f;
				Controller.isPaused = false;
				// The clone is found by its instantiated name, so the backGroundPause prefab must
				// be named BackGroundPause for Continue to remove it.
				UnityEngine.Object.Destroy (GameObject.Find ("BackGroundPause(Clone)"));
			}
		}
	}
	
	public virtual void Main ()
	{
	}
}
