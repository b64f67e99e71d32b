// Stand-in for the ad services' interstitials (AdmobAd, ChartboostAd): no ads can be had here, so each
// call prints one line saying what it did. An interstitial shows only when one is loaded.
using UnityEngine;

public class InterstitialAd
{
	bool loaded;

	public void LoadInterstitialAd (bool isTest)
	{
		loaded = true;
		Debug.Log(GetType().Name + ": interstitial loaded");
	}

	public void ShowInterstitialAd ()
	{
		Debug.Log(GetType().Name + (loaded ? ": interstitial shown" : ": no interstitial loaded, none shown"));
		loaded = false;
	}
}

// Stand-in for the AdMob ad service.
public class AdmobAd : InterstitialAd
{
	static AdmobAd instance;

	public static AdmobAd Instance ()
	{
		return instance ?? (instance = new AdmobAd());
	}
}

// Stand-in for the Chartboost ad service.
public class ChartboostAd : InterstitialAd
{
	static ChartboostAd instance;

	public static ChartboostAd Instance ()
	{
		return instance ?? (instance = new ChartboostAd());
	}
}
