/*
 * Draws one textured IMGUI button. Start preloads a Chartboost interstitial. Each click plays the
 * attached sound, shows the loaded ad and then requests another one.
 */
using System;
using UnityEngine;

[Serializable]
public class MainMenuButtonFreeGame : MonoBehaviour
{
	public GUISkin mainSkin;
	public Texture btnTexture;
	public float positionX;
	public float positionY;
	public float sizeX;
	public float sizeY;
	public GameObject backGroundLoading;
	
	public MainMenuButtonFreeGame ()
	{
		this.positionX = 200;
		this.positionY = 200;
		this.sizeX = 200;
		this.sizeY = 200;
	}
	
	public virtual void Start ()
	{
		ChartboostAd.Instance ().LoadInterstitialAd (true);
	}
	
	public virtual void OnGUI ()
	{
		GUI.skin = this.mainSkin;
		if (GUI.Button (new Rect (this.positionX, this.positionY, this.sizeX, this.sizeY), this.btnTexture)) {
			this.audio.Play ();
			ChartboostAd.Instance ().ShowInterstitialAd ();
			// Requesting a new ad right after showing one means an ad is being prepared for the
			// next click.
			ChartboostAd.Instance ().LoadInterstitialAd (true);
		}
	}
	
	public virtual void Main ()
	{
	}
}
