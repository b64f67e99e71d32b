/*
 * Each frame, shows the run distance with one decimal and a metre suffix, so 12.34 reads 12.3 m.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class ScoreTableDistance : MonoBehaviour
{
	public void Start ()
	{
	}
	
	public void Update ()
	{
		guiText.text = Controller.distance.ToString("F1") + " m";
	}
	
	public void Main ()
	{
	}
}
