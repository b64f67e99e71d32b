/*
 * After a three-second delay, replaces the current scene with the MenuMain scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class BackGroundLoadingHome : MonoBehaviour
{
	public BackGroundLoadingHome()
	{
	}

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(3);
		Application.LoadLevel("MenuMain");
	}

	public virtual void Main()
	{
	}
}
