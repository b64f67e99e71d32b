/*
 * After a 0.01 second delay, moves this object under the object named PlayerCar, so from then on
 * it moves with it.
 */
using System;
using System.Collections;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class GetParent : MonoBehaviour
{
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds(0.01F);
		transform.parent = GameObject.Find("PlayerCar").transform;
	}
	
	public void Main ()
	{
	}
}
