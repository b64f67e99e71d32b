/*
 * Finds the TimeController object, waits one second, then asks it to run AddTime30 and destroys
 * this message.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class MessageTime30 : MonoBehaviour 
{
	public GameObject timeController;	//a reference to our controller object
	public virtual IEnumerator Start () 
	{
		timeController = GameObject.Find("TimeController");
		yield return new WaitForSeconds(1);
		// Ignored if no controller component defines AddTime30.
		timeController.SendMessage("AddTime30", SendMessageOptions.DontRequireReceiver);
		Destroy (gameObject);
	}
}
