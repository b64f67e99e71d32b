/*
 * Destroys its own GameObject a set number of seconds after it starts, three by default.
 */
using System;
using System.Collections;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class DestroyAfterSeconds : MonoBehaviour
{
	public int seconds;
	
	public DestroyAfterSeconds ()
	{
		seconds = 3;
	}
	
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds(seconds);
		UnityEngine.Object.Destroy(gameObject);
	}
	
	public void Main ()
	{
	}
}
