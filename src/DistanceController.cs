/*
 * Adds up the distance travelled from Controller.speed and shows it in whole metres.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class DistanceController : MonoBehaviour
{
	public void Update ()
	{
		if (!Controller.crashed)
		{
			// At the default speed of 200 this adds 50 per second; it stops adding while crashed
			// is set.
			Controller.distance += Controller.speed * Time.deltaTime / 4;
		}
		guiText.text = Controller.distance.ToString("F0") + "m";
	}
	
	public void Main ()
	{
	}
}
