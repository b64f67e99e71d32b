/*
 * Each frame, shows the saved record in its GUIText as a dollar amount, such as $ 500.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class ScoreTableRecord : MonoBehaviour
{
	public void Start ()
	{
	}
	
	public void Update ()
	{
		guiText.text = "$ " + Controller.record.ToString();
	}
	
	public void UpdateRecord ()
	{
	}
	
	public void Main ()
	{
	}
}
