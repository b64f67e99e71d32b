/*
 * When a Player-tagged collider enters, it sends that object MagnetAdd and destroys this pickup's
 * parent.
 */
using UnityEngine;

[System.Serializable]
public class MagnetAdd : MonoBehaviour {

	public virtual void OnTriggerEnter (Collider other) {		
		if (other.tag == "Player") {
			other.SendMessage("MagnetAdd", SendMessageOptions.DontRequireReceiver);
			Destroy(transform.parent.gameObject);
		}
	}
}
