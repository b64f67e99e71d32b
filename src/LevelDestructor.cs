/*
 * One second after the Player leaves this trigger, destroys the parent object, which removes the
 * object this trigger belongs to.
 */
using System;
using System.Collections;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class LevelDestructor : MonoBehaviour
{
	public IEnumerator OnTriggerExit ( Collider other )
	{
		if (other.tag == "Player")
		{
			yield return new WaitForSeconds(1);
			UnityEngine.Object.Destroy(transform.parent.gameObject);
		}
	}
	
	public void Main ()
	{
	}
}
