/*
 * Each frame, shows the money earned in the current run in its GUIText, after a dollar sign.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class ScoreTableScore : MonoBehaviour
{
	public void Start ()
	{
	}
	
	public void Update ()
	{
		guiText.text = "$ " + Controller.money.ToString();
	}
	
	public void Main ()
	{
	}
}
