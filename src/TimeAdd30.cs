using UnityEngine;

[System.Serializable]
public class TimeAdd30 : MonoBehaviour {
	
	/// <summary>
	/// The player receives the time bonus message, and the parent pickup is removed.
	/// </summary>
	public virtual void OnTriggerEnter (Collider other) {		
		if (other.tag == "Player") {
			other.SendMessage("AddTime30", SendMessageOptions.DontRequireReceiver);
			Destroy(transform.parent.gameObject);
		}
	}
}
