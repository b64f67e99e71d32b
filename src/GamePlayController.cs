/*
 * At the start of a run, resets the shared Controller state for a new game, requests an
 * interstitial ad when the ad setting is 1 or 2, and resets the Controller's audio pitch through a
 * message.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class GamePlayController : MonoBehaviour
{
	
	public int level;
	
	public int range;
	
	[NonSerialized]
	public static bool scoreTable;
	
	public GamePlayController ()
	{
		level = 1;
		range = 1;
	}
	
	static GamePlayController ()
	{
	}
	
	public void Start ()
	{
		// Each run starts at SpeedStart, which is 14 by default.
		Controller.x = 1;
		Controller.Speed = Controller.SpeedStart;
		Controller.distance = 0;
		Controller.money = 0;
		Controller.crashed = false;
		Controller.gettingPassenger = false;
		// Cleared at the start of every run.
		scoreTable = false;
		Controller.canPlay = true;
		if (Controller.ad == 1)
		{
			AdmobAd.Instance().LoadInterstitialAd(true);
		}
		if (Controller.ad == 2)
		{
			AdmobAd.Instance().LoadInterstitialAd(true);
		}
		GameObject.Find("Controller").SendMessage("Pitch", UnityEngine.SendMessageOptions.DontRequireReceiver);
		Controller.isPaused = false;
		Controller.distance = 0;
		Controller.money = 0;
		Controller.total = 0;
		Controller.times = 1;
		Controller.magnet = false;
	}
	
	public void Main ()
	{
	}
}
