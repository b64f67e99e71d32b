/*
 * Each frame, shows the current level in its GUIText with a leading zero, so level 3 reads 03.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class LoadingLevel : MonoBehaviour
{
	public void Start ()
	{
	}
	
	public void Update ()
	{
		guiText.text = "0" + Controller.level.ToString();
	}
	
	public void Main ()
	{
	}
}
