/*
 * A Player-tagged collider entering gets the TimesAdd message, even with no receiver, and the
 * pickup's parent is destroyed.
 */
using UnityEngine;

[System.Serializable]
public class Multiplier : MonoBehaviour {
	
	public virtual void OnTriggerEnter (Collider other) {		
		if (other.tag == "Player") {
			other.SendMessage("TimesAdd", SendMessageOptions.DontRequireReceiver);
			Destroy(transform.parent.gameObject);
		}
			
	}
}
