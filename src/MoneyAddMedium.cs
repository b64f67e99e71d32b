/*
 * A Player-tagged collider entering gets the MoneyAddMedium message, even with no receiver, and
 * the pickup's parent is destroyed.
 */
using UnityEngine;

[System.Serializable]
public class MoneyAddMedium : MonoBehaviour {

	public virtual void OnTriggerEnter (Collider other) {		
		if (other.tag == "Player") {
			other.SendMessage("MoneyAddMedium", SendMessageOptions.DontRequireReceiver);
			Destroy(transform.parent.gameObject);
		}
	}
}
