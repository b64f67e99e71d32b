/*
 * Keeps this message object alive for one second after it starts, then destroys it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class MessageMoneyMedium : MonoBehaviour 
{
	public virtual IEnumerator Start () 
	{
		yield return new WaitForSeconds(1);
		Destroy (gameObject);
	}
}
