/*
 * Starts loading an interstitial ad, then after a three-second wait replaces the current scene
 * with Level01.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class BackGroundLoading : MonoBehaviour
{
	public BackGroundLoading()
	{
	}

	public virtual IEnumerator Start()
	{
		 AdmobAd.Instance().LoadInterstitialAd(true);
		yield return new WaitForSeconds(3);
		Application.LoadLevel("Level01");
	}

	public virtual void Main()
	{
	}
}
