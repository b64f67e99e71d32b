/*
 * Each frame, shows Controller.totalMoney in its GUIText as a dollar sign followed by the amount.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class ScoreTableTotalMoney : MonoBehaviour
{
	public void Update ()
	{
		guiText.text = "$ " + Controller.totalMoney.ToString();
	}
	
	public void Main ()
	{
	}
}
