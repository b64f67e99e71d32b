/*
 * Shows an interstitial ad when started; Controller.ad becomes 2 if it was 1, otherwise 1.
 */
using System;
using UnityEngine;

[Serializable]
public class ShowAds : MonoBehaviour
{
	public ShowAds()
	{
	}

	public virtual void Start()
	{
		if (Controller.ad == 1)
		{
			AdmobAd.Instance().ShowInterstitialAd();
			Controller.ad = 2;
		}
		else
		{
			AdmobAd.Instance().ShowInterstitialAd();
			Controller.ad = 1;
		}
	}

	public virtual void Main()
	{
	}
}
